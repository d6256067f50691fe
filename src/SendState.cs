/// <summary>
/// Where the broadcast stands.
/// </summary>
public enum SendState
{
    Idle,
    Sending,
    Finished,
    Stopped
}
