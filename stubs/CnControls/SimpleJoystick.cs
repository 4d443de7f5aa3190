// Replacement for the CN Controls touch-input asset's joystick: it registers the axes
// "Horizontal" and "Vertical" and sets them from how far the pointer is dragged.
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace CnControls
{
	public class SimpleJoystick : MonoBehaviour {

		public float MovementRange = 50f;
		protected VirtualAxis HorizintalAxis, VerticalAxis;

		void OnEnable() {
			HorizintalAxis = HorizintalAxis ?? new VirtualAxis("Horizontal");
			VerticalAxis = VerticalAxis ?? new VirtualAxis("Vertical");
			CnInputManager.RegisterVirtualAxis(HorizintalAxis);
			CnInputManager.RegisterVirtualAxis(VerticalAxis);
		}

		public virtual void OnDrag(PointerEventData eventData) {
			HorizintalAxis.Value = Math.Clamp((eventData.position.x - eventData.pressPosition.x) / MovementRange, -1f, 1f);
			VerticalAxis.Value = Math.Clamp((eventData.position.y - eventData.pressPosition.y) / MovementRange, -1f, 1f);
		}
	}
}
