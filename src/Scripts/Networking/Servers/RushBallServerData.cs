/// <summary>
/// Serializable server address and port that Program.cs passes to ServerAutoStart as its
/// ServerData.
/// </summary>
[System.Serializable]
public class RushBallServerData
{
    public string ServerIP;
    public ushort ServerPort;
}
