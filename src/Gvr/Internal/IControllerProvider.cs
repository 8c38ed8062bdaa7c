#if UNITY_HAS_GOOGLEVR && (UNITY_ANDROID || UNITY_EDITOR)
using Gvr.Internal;

namespace Gvr.Internal {
  // Internal interface for a controller provider.
  //
  // See also DaydreamControllerProvider and KeyboardControllerProvider.
  interface IControllerProvider {
    // Called when the app is paused.
    void OnPause();

    // Called when the app is resumed.
    void OnResume();

    // Gets the current state of the controller.
    void ReadState(ControllerState outState);
  }
}
#endif  // UNITY_HAS_GOOGLEVR && (UNITY_ANDROID || UNITY_EDITOR)
