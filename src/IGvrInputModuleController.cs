using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public interface IGvrInputModuleController {
  // An EventSystem that is initialized and managed by the IGvrInputModuleController.
  EventSystem eventSystem { get; }

  /// <summary>
  /// A list kept by the controller for holding raycast results.
  /// </summary>
  List<RaycastResult> RaycastResultCache { get; }

  // Determines whether this controller should be active in the input module.
  bool ShouldActivate ();

  // Lets the controller execute any necessary cleanup when controllers switch.
  void Deactivate ();

  // Finds the 'lowest common ancestor' of both parameter GameObjects.
  // That is, the first GameObject that both are children of.
  GameObject FindCommonRoot (GameObject g1, GameObject g2);

  // Gets the current BaseEventData for this IGvrInputModuleController.
  BaseEventData GetBaseEventData ();

  /// <summary>
  /// Chooses a single result from the candidates; callers pass the raycast results gathered for the
  /// pointer.
  /// </summary>
  RaycastResult FindFirstRaycast (List<RaycastResult> candidates);
}
