using UnityEngine;

public class CountDown : MonoBehaviour
{

    //Label that shows the remaining seconds
    public UILabel myLabel;

    //Create a public float for our timer amount, if we don't assign one in the inspector, we'll just use 20 seconds
    public float myTimer = 20.0f;


    //Call our update function for our timer countdown
    void Update()
    {
        //Checks if the timer is bigger than 0, just so we dont want it to go negative
        if (myTimer > 0.0f)
        {
            //Subtract the elapsed frame time from the timer
            myTimer -= Time.deltaTime;

            //Show the seconds part of the remaining time on the label
            int minutes = Mathf.FloorToInt(myTimer / 60);
            // The seconds part of the remaining time, for example 75.4 gives 1 minute and 15
            // seconds.
            int sec = Mathf.FloorToInt(myTimer - (minutes * 60));

            // Only the seconds go on the label, so 75 seconds shows "15", not "1:15".
            myLabel.text = sec.ToString();

            //If the timer dropped below 0, restart it at 10 seconds
            if (myTimer < 0.0f)
            {
                // One frame can take the timer below zero; it then starts over at 10 seconds, not
                // at its first value.
                myTimer = 10.0f;
            }
        }
    }
}
