/// <summary>
/// Keyboard error codes, where UNKNOWN is zero, the enum's default value.
/// </summary>
public enum GvrKeyboardError {
  UNKNOWN = 0,
  SERVICE_NOT_CONNECTED = 1,
  NO_LOCALES_FOUND = 2,
  SDK_LOAD_FAILED = 3,
}
