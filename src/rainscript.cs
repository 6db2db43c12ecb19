using UnityEngine;

/**
 * Gestion simple de particules : les particules dont l'énergie dépasse
 * burstEnergy sont retirées et remplacées par un objet instancié.
 **/
public class rainscript : MonoBehaviour 
{
	public float burstEnergy = 10;
	public Transform explosionObject;
	
	/**
	 * Méthode appelée après la mise à jour des particules.
	 **/
	void LateUpdate () 
	{
		// Les particules sont stockées dans un tableau.
		Particle[] particles = particleEmitter.particles;
		int[] kept = new int[particles.Length];
		int keptCount = 0;
		// Particles with energy above burstEnergy spawn explosionObject at their position and are
		// left out of the rebuilt array.
		for (int i = 0; i < particleEmitter.particleCount; i++)
		{
			if (particles[i].energy > burstEnergy)
			{
				particles[i].color = Color.yellow;

				if (explosionObject != null)
				{
					// Instanciation de l'élément.
					Instantiate(explosionObject, particles[i].position, Quaternion.identity);
				}
			}
			else
			{
				kept[keptCount++] = i;
			}
		}

		// Seules les particules conservées restent dans le tableau.
		Particle[] remaining = new Particle[keptCount];
		for (int i = 0; i < keptCount; i++)
			remaining[i] = particles[kept[i]];
		particleEmitter.particles = remaining;
	}
}
