// Stand-in for the car-physics kit (only the members the scripts call): the car controller's
// control, brake and engine state, the camera's mode and target, and the wheel materials.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
    public bool canControl = true;
    public bool AIController;
    public bool engineRunning = true;
    public float brakeInput;
    public float engineTorque;

    public void KillEnginem() => engineRunning = false;
}

public class RCC_Camera : MonoBehaviour
{
    public enum CameraMode { TPS, TPShigher }

    public CameraMode cameraMode;
    public Transform playerCar;
    public bool fastCam;
}

public class RCC_WheelCollider : MonoBehaviour
{
    public Material dirtMaterial;
    public Material glassMaterial;
}

public class RCC_AICarController : MonoBehaviour { }

public class RCC_NGUIDashboardDisplay : MonoBehaviour { }
