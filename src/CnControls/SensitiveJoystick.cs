/*
 * Reshapes joystick output after each drag: each axis's magnitude goes through an editable curve,
 * then its sign is restored, so one curve drawn over 0 to 1 acts alike in both directions.
 */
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

			float horizontalValue = HorizintalAxis.Value;
			float verticalValue = VerticalAxis.Value;

			float horizontalSign = Mathf.Sign(horizontalValue);
			float verticalSign = Mathf.Sign(verticalValue);

			// Example: -0.5 has sign -1, the curve is read at 0.5, and the default identity curve
			// gives -0.5 back.
			HorizintalAxis.Value = horizontalSign * SensitivityCurve.Evaluate(horizontalSign * horizontalValue);
			VerticalAxis.Value = verticalSign * SensitivityCurve.Evaluate(verticalSign * verticalValue);
		}
	}
}
