/*
 * Darkens any rendered object that stays in this trigger and gives it darker burn textures as its
 * red channel drops, starting smoke below 0.4. Once SetStatus(true) is received, each object that
 * has a rigidbody is pushed up and, a quarter second later, given a small random spin, and the
 * burn level and smoke are reset.
 */
using UnityEngine;
using System.Collections;
using System;

public class Eject: MonoBehaviour {

public Texture2D[] toastBurnTex;
public float EjectPower;
public ParticleEmitter burnSmoke;

private bool status;
private float BurnLevel = 0.0f;

public virtual void Start ()  {
status = false;  
}

public virtual void  SetStatus ( bool param  )   {
status = param;
}

public virtual IEnumerator OnTriggerStay ( Collider other  )   {
//change color
BurnLevel += Time.deltaTime / 12000;
if (other.renderer) {

// BurnLevel grows every physics step and the whole accumulated amount is subtracted each step, so
// darkening speeds up the longer an object stays; after one second at 60 steps it is about 1/12000
// per step.
other.renderer.material.color =  other.renderer.material.color - new Color( (BurnLevel), (BurnLevel), (BurnLevel) );

// The two texture bands do not overlap, and indexes 1 and 2 need an array of at least three
// textures.
if ((other.renderer.material.color.r < 0.80f)  && (other.renderer.material.color.r > 0.60f)) {
other.renderer.material.mainTexture = toastBurnTex[1];
}

if (other.renderer.material.color.r < 0.60f) {
other.renderer.material.mainTexture = toastBurnTex[2];
}

if (other.renderer.material.color.r < 0.40f) {
burnSmoke.emit = true;
}

} //if
// OnTriggerStay runs as a coroutine each step, so the upward push repeats for as long as status
// stays true and the object is still inside.
if (status == true) {
print("EJECT");
if (other.attachedRigidbody) {
other.attachedRigidbody.AddForce ( 0, EjectPower, 0 ) ;
  yield return new WaitForSeconds(0.25f);
other.attachedRigidbody.AddTorque( UnityEngine.Random.Range(-0.1f, 0.1f), UnityEngine.Random.Range(-0.1f, 0.1f), UnityEngine.Random.Range(-0.1f, 0.1f));
BurnLevel = 0;
burnSmoke.emit = false;
}
}
}
}
