// Stand-in for the race kit (only the members the scripts call): the race's kind and rewards, set
// on the object as a scene would, and StartRace, which gives every car control.
using UnityEngine;

namespace RGSK
{
    public class RaceManager : MonoBehaviour
    {
        public bool tyaga, drag, tugofwarANDdrag, raceMult;
        public int MoneyForLevel, RPForLevel, MoneyForLevelMult, RPForLevelMult;

        public void StartRace()
        {
            foreach (RCC_CarControllerV3 car in (RCC_CarControllerV3[])FindObjectsOfType(typeof(RCC_CarControllerV3)))
                car.canControl = true;
        }
    }
}
