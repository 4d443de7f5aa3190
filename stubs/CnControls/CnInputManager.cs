// Replacement for the CN Controls touch-input asset's input manager and virtual controls: it keeps
// the registered buttons and axes by name and answers for them as the game reads input.
using System.Collections.Generic;

namespace CnControls
{
	public class VirtualButton {

		public readonly string Name;
		public bool Pressed { get; private set; }

		public VirtualButton(string name) => Name = name;

		public void Press() => Pressed = true;

		public void Release() => Pressed = false;
	}

	public class VirtualAxis {

		public readonly string Name;
		public float Value;

		public VirtualAxis(string name) => Name = name;
	}

	public static class CnInputManager {

		static readonly Dictionary<string, VirtualButton> buttons = new();
		static readonly Dictionary<string, VirtualAxis> axes = new();

		public static void RegisterVirtualButton(VirtualButton button) => buttons[button.Name] = button;

		public static void UnregisterVirtualButton(VirtualButton button) => buttons.Remove(button.Name);

		public static void RegisterVirtualAxis(VirtualAxis axis) => axes[axis.Name] = axis;

		public static bool GetButton(string name) => buttons.TryGetValue(name, out VirtualButton button) && button.Pressed;

		public static float GetAxis(string name) => axes.TryGetValue(name, out VirtualAxis axis) ? axis.Value : 0;
	}
}
