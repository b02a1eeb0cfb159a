/*
 * Spawns SpawnPrefab at every Spawnn point. The first spawn comes after 3 seconds of game time,
 * and later ones come at random 5 to 7 second gaps.
 */
using UnityEngine;

public class spawnR : MonoBehaviour 
{
	public Transform SpawnPrefab;
	public Transform[] Spawnn;
	float nextSpawnTime = 3;
	float spawnRate = 5.5f;
	void Update()
	{
		if(nextSpawnTime < Time.time)
		{
			Spawn();
			// Uses the previous spawnRate before a new one is drawn, so the second spawn comes 5.5
			// seconds after the first.
			nextSpawnTime = Time.time + spawnRate;
			spawnRate = Random.Range(5.0f, 7.0f);
			spawnRate = Mathf.Clamp (spawnRate, 5.0f, 7.0f);
		}
	}
	void Spawn()
	{

		if(PlayerPrefs.GetInt("VIBRO") == 1)
		{Handheld.Vibrate ();}
		for(var i =0; i < Spawnn.Length; i++)
		{
			Instantiate(SpawnPrefab, Spawnn[i].position, Quaternion.identity);
		}
	}
}
