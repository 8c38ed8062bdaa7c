/// <summary>
/// Keyboard input modes, where DEFAULT is zero, so an unset value reads as DEFAULT.
/// </summary>
public enum GvrKeyboardInputMode {
  DEFAULT = 0,
  NUMERIC = 1,
}
