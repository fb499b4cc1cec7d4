/*
 * Reads a server address and port record from a Firebase Realtime Database over REST and points
 * the Bayou transport at it before starting a connection. GetData wraps the callback-based request
 * in a Task that yields null on failure. Start and GetServerData then fall back to the
 * inspector-set ServerData. CreateServerBlock seeds the record with placeholder values.
 */
using FishNet.Transporting.Bayou;
using Proyecto26;
using System.Threading.Tasks;
using UnityEngine;
public class ServerAutoStart : MonoBehaviour
{
    public Bayou BayouTransport;
    public bool AutoConnect = true;
    public string DatabaseURL = "https://game-project-default-rtdb.firebaseio.example/";
    public RushBallServerData ServerData;
    void Awake()
    {
        // Awake runs before Start, so Start sees false here and returns early unless AutoConnect
        // is set back to true in between.
        AutoConnect = false;
    }
    async void Start()
    {
        if (!AutoConnect)
        {
            Debug.Log("Server auto-connect is disabled.");
            return;
        }
        RushBallServerData serverData = await GetData();
        
        if (serverData != null)
        {
            ServerData = serverData;
        }
        else
        {
            Debug.LogWarning("Failed to fetch server data, using default values.");
        }
        // Address and port are assigned before StartConnection; after a failed fetch they come
        // from the existing ServerData.
        BayouTransport._clientAddress = ServerData.ServerIP;
        BayouTransport._port = ServerData.ServerPort;

        BayouTransport.StartConnection(false);
        Debug.Log("Server started automatically.");
    }

    [ContextMenu("Create Server Data")]
    public void CreateServerBlock()
    {
        RushBallServerData data = new RushBallServerData();
        data.ServerIP = "localhost";
        data.ServerPort = 0;
        // PUT replaces whatever is stored at serverdata.json with this placeholder record.
        RestClient.Put(DatabaseURL + "serverdata.json", data)
            .Then(response =>
            {
                Debug.Log("Server data created successfully.");
            })
            .Catch(error =>
            {
                Debug.LogError("Error creating server data: " + error.Message);
            });
    }

    public Task<RushBallServerData> GetData() {
        var tcs = new TaskCompletionSource<RushBallServerData>();
        RestClient.Get<RushBallServerData>(DatabaseURL + "serverdata.json")
            .Then(response =>
            {
                tcs.SetResult(response);
            })
            .Catch(error =>
            {
                Debug.LogError("Error fetching server data: " + error.Message);
                // Resolving with null rather than faulting means awaiting callers get no exception
                // here and must check for null.
                tcs.SetResult(null);
            });
        return tcs.Task;
    }
    public async void GetServerData()
    {
        RushBallServerData serverData = await GetData();
        if (serverData != null)
        {
            ServerData = serverData;
        }
        else
        {
            Debug.LogWarning("Failed to fetch server data, using default values.");
        }
        BayouTransport._clientAddress = ServerData.ServerIP;
        BayouTransport._port = ServerData.ServerPort;

        BayouTransport.StartConnection(false);
    }
}
