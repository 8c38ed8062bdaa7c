/// <summary>
/// Connection states ordered from Error at -1 up to Connected at 3.
/// </summary>
public enum GvrConnectionState {
  Error = -1,
  Disconnected = 0,
  Scanning = 1,
  Connecting = 2,
  Connected = 3,
}
