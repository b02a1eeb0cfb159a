// Stand-in for the network (a game's server; offline here): the connection state, which the host
// or a test may set, Disconnect, and Instantiate, which makes the Resources prefab locally.
using UnityEngine;

public enum ConnectionState { Disconnected, Connected }

public static class PhotonNetwork
{
    public static ConnectionState connectionState = ConnectionState.Disconnected;

    public static void Disconnect() => connectionState = ConnectionState.Disconnected;

    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, int group) =>
        (GameObject)Object.Instantiate(Resources.Load(prefabName), position, rotation);
}

public class PhotonView : MonoBehaviour
{
    public bool isMine;
}
