// Stand-in for FishNet's Bayou transport: logs the connection it would start.
using UnityEngine;
namespace FishNet.Transporting.Bayou;
public class Bayou : MonoBehaviour
{
    public string _clientAddress;
    public ushort _port;
    /// <summary>
    /// Only logs; FishNet's Bayou starts the server or client.
    /// </summary>
    public bool StartConnection(bool server)
    {
        Debug.Log($"Bayou connecting to {_clientAddress}:{_port}");
        return true;
    }
}
