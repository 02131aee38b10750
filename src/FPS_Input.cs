/*
 * Each Update sends every touch to every registered Button: Began calls OnTouchDown, Ended
 * OnTouchUp, other phases OnTouchHold; buttons sit in one static list.
 */
using System.Collections.Generic;
using UnityEngine;

public class FPS_Input : MonoBehaviour
{
	public class Button
	{
		/// <summary>
		/// Update invokes all three without null checks, so each must be set.
		/// </summary>
		public System.Action<Touch> OnTouchDown, OnTouchHold, OnTouchUp;
	}

	private static List<Button> buttons = new List<Button>();

	public static void AddButton(Button button)
	{
		buttons.Add(button);
	}

	public static void RemoveButton(Button button)
	{
		buttons.Remove(button);
	}

	void Update()
	{
		foreach(Touch touch in Input.touches)
		{
			foreach(Button button in buttons)
			{
				if(touch.phase == TouchPhase.Began)
				{
					button.OnTouchDown(touch);
				}
				else if(touch.phase == TouchPhase.Ended)
				{
					button.OnTouchUp(touch);
				}
				else
				{
					button.OnTouchHold(touch);
				}
			}
		}
	}
}
