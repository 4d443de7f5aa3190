/*
 * Turns pointer down and up on this element into press and release of a named virtual button,
 * registered with CnInputManager only while enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace CnControls
{
	public class SimpleButton : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {

		VirtualButton _virtualButton;
		
		public string ButtonName="Jump";

		void OnEnable(){
			// Made once and reused on later enables, so ButtonName is read only at the first
			// enable.
			_virtualButton = _virtualButton ?? new VirtualButton(ButtonName);
			CnInputManager.RegisterVirtualButton(_virtualButton);
		}
		
		void OnDisable(){
			CnInputManager.UnregisterVirtualButton(_virtualButton);
		}

		public void OnPointerUp (PointerEventData eventData) {
			_virtualButton.Release();
		}
		
		public void OnPointerDown (PointerEventData eventData) {
			_virtualButton.Press();
		}
	

	}
}
