/*
 * Spawns the race grid when the scene starts: the player's car at the first spawn point and a copy
 * of OpponentCars[0] at each later point, every car with control turned off, then hides all spawn
 * points.
 */
using UnityEngine;

public class GameManagerRace : MonoBehaviour {
	public GameObject PlayerCar;
	public GameObject[] SpawnPoints;
	public GameObject[] OpponentCars;
	private bool gameStarted;
	private bool readyTimer=true;
	private bool countDown=true;
	public bool countUp;
	// Use this for initialization


    void Start ()
    {
		
		SpawnVehicles ();
	}

	
	public void SpawnVehicles ()
    {
		readyTimer = true;
		countDown = true;
		//Spawn player
		
		GameObject _playerCar = Instantiate (PlayerCar, SpawnPoints [0].transform.position, SpawnPoints [0].transform.rotation) as GameObject;
		_playerCar.transform.rotation = SpawnPoints [0].transform.rotation;
		// Removes the AI driver from the player's copy so only player input drives it; Destroy
		// takes effect at the end of the frame.
		Destroy (_playerCar.GetComponent<RCC_AICarController> ());

		_playerCar.GetComponent<RCC_CarControllerV3> ().AIController = false;

		_playerCar.GetComponent<RCC_CarControllerV3> ().canControl = false;

        //Spawn AI
        for (int i = 1; i < SpawnPoints.Length; i++)
        {
			SpawnPoints [i].SetActive (false);
			_playerCar = Instantiate (OpponentCars[0], SpawnPoints [i].transform.position, SpawnPoints [i].transform.rotation) as GameObject;
			// Tag and name come from the spawn index, e.g. index 2 gives Opponent2; Unity needs
			// each such tag defined.
			_playerCar.tag = "Opponent"+i.ToString ();
			_playerCar.name = "Opponent" + i.ToString ();
			
			_playerCar.GetComponent<RCC_AICarController> ().enabled = true;
			// Raises opponent torque by half, e.g. 200 becomes 300.
			_playerCar.GetComponent<RCC_CarControllerV3> ().engineTorque+=_playerCar.GetComponent<RCC_CarControllerV3> ().engineTorque/2;

			_playerCar.GetComponent<RCC_CarControllerV3> ().canControl = false;

		}

		for (int c = 0; c < SpawnPoints.Length; c++)
		{
			SpawnPoints [c].SetActive (false);
		}
    }
}
