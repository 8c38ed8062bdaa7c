/*
 * Event-system handler interface with one hover callback that takes pointer event data.
 */
using UnityEngine.EventSystems;

public interface IGvrPointerHoverHandler : IEventSystemHandler {
  void OnGvrPointerHover (PointerEventData eventData);
}
