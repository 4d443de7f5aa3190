using UnityEngine;
using UnityEngine.EventSystems;

namespace CnControls
{
	public class SensitiveJoystick : SimpleJoystick {

		public AnimationCurve SensitivityCurve =
			new AnimationCurve(
				new Keyframe(0f, 0f, 1f, 1f),
				new Keyframe(1f, 1f, 1f, 1f));

		public override void OnDrag(PointerEventData eventData){
			base.OnDrag (eventData);

			float axis1Value = HorizintalAxis.Value;
			float axis2Value = VerticalAxis.Value;

			float axis1Sign = Mathf.Sign(axis1Value);
			float axis2Sign = Mathf.Sign(axis2Value);

			// The curve takes magnitude only, so it shapes both directions alike; an axis value of
			// -0.5 becomes -Evaluate(0.5).
			HorizintalAxis.Value = axis1Sign * SensitivityCurve.Evaluate(axis1Sign * axis1Value);
			VerticalAxis.Value = axis2Sign * SensitivityCurve.Evaluate(axis2Sign * axis2Value);
		}
	}
}
