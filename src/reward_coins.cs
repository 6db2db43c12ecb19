using UnityEngine;

/// <summary>
/// Both callbacks are empty, so attaching this component changes nothing.
/// </summary>
public class reward_coins : MonoBehaviour {
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
