// Stand-in for the Unity engine's AnimationCurve and Keyframe: a curve through keys, evaluated as a
// cubic Hermite between the two keys around t, and as the end key's value outside them.
namespace UnityEngine
{
	public struct Keyframe {

		internal readonly float time, value, inTangent, outTangent;

		public Keyframe(float time, float value, float inTangent, float outTangent) {
			this.time = time;
			this.value = value;
			this.inTangent = inTangent;
			this.outTangent = outTangent;
		}
	}

	public class AnimationCurve {

		readonly Keyframe[] keys;

		public AnimationCurve(params Keyframe[] keys) => this.keys = keys;

		public float Evaluate(float t) {
			if (t <= keys[0].time) {
				return keys[0].value;
			}
			for (int i = 1; i < keys.Length; i++) {
				Keyframe a = keys[i - 1], b = keys[i];
				if (t <= b.time) {
					float d = b.time - a.time, s = (t - a.time) / d, s2 = s * s, s3 = s2 * s;
					return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * d * a.outTangent
						+ (3 * s2 - 2 * s3) * b.value + (s3 - s2) * d * b.inTangent;
				}
			}
			return keys[keys.Length - 1].value;
		}
	}
}
