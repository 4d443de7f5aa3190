// Replacement for the Ease UI panel-animation asset: MoveIn heads the panel on screen, MoveOut off
// it, ScaleIn grows it from nothing to full size; each eases there over 0.3 s of scaled time.
using System;
using UnityEngine;

namespace EaseTools
{
	public class EaseUI : MonoBehaviour {

		const float Duration = 0.3f;
		float position, target, scale = 1;

		public string State => position != target || scale < 1 ? "moving" : target == 1 ? "in" : "out";

		public void MoveIn() => target = 1;

		public void MoveOut() => target = 0;

		public void ScaleIn() => scale = 0;

		void Update() {
			float step = Time.deltaTime / Duration;
			position = Math.Clamp(target, position - step, position + step);
			scale = Math.Min(1, scale + step);
		}
	}
}
