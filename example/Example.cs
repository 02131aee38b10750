// Does the engine's part and prints each rotation. Arguments: platform width height, then frames: Mouse x y, or a touch
// of phase Began, Moved or Ended with delta x y.
using System;
using UnityEngine;

public class Example
{
	public static void Main(string[] args)
	{
		Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
		Screen.width = int.Parse(args[1]);
		Screen.height = int.Parse(args[2]);
		FPS_Events.OnInputRotationVector += rotation => Console.WriteLine(rotation.x + " " + rotation.y);
		FPS_Input input = new FPS_Input();
		Btn_RotatePlayer button = new Btn_RotatePlayer();
		button.SendMessage("Awake");
		button.SendMessage("OnEnable");
		for(int i = 3; i + 2 < args.Length; i += 3)
		{
			Vector2 move = new Vector2 { x = float.Parse(args[i + 1]), y = float.Parse(args[i + 2]) };
			bool mouse = args[i] == "Mouse";
			Input.axes["Mouse X"] = mouse ? move.x : 0;
			Input.axes["Mouse Y"] = mouse ? move.y : 0;
			Input.touches = mouse ? new Touch[0] : new Touch[] { new Touch { deltaPosition = move, phase = Enum.Parse<TouchPhase>(args[i]) } };
			input.SendMessage("Update");
			button.SendMessage("Update");
		}
	}
}
