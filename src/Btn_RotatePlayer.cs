/*
 * Turns player input into rotation vectors sent to FPS_Events.InputRotationVector. Off iPhone and
 * Android, Update sends mouse axis deltas scaled by sensitivity every frame. The touch callbacks
 * wired in Awake send drag deltas and send zero on release. The button is registered with
 * FPS_Input only while this component is enabled.
 */
using UnityEngine;

public class Btn_RotatePlayer : MonoBehaviour 
{
	//Computer
	private bool isComputerControlled;


	[System.Serializable]
	public class RotatePlayerBtn
	{
		/// <summary>
		/// Touch deltas are divided by this, so a larger value gives slower rotation.
		/// </summary>
		public float rotatePlayerDivider = 3.0f; //How fast the directional pad moves the player
		public float mouseSensitivityX = 15.0f;
		public float mouseSensitivityY = 15.0f;
	}
	
	
	
	//This is the info needed for input
	public FPS_Input.Button btnInfo = new FPS_Input.Button();
	
	public RotatePlayerBtn rotatePlayerBtn = new RotatePlayerBtn();

	
	
	
	public void Reset ()
	{
	}
	
	
	
	
	public void Awake ()
	{
	//Computer
	isComputerControlled = (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)? false : true;
	
		//Assign the touch functions
		btnInfo.OnTouchDown = OnTouchDown;
		btnInfo.OnTouchHold = OnTouchHold;
		btnInfo.OnTouchUp = OnTouchUp;
	}
	
	
	
	
	void Update()
	{
	//---Control from computer---
	if(isComputerControlled)
	{
	float mouseX = Input.GetAxis("Mouse X") * rotatePlayerBtn.mouseSensitivityX;
	float mouseY = Input.GetAxis("Mouse Y") * rotatePlayerBtn.mouseSensitivityY;
	FPS_Events.InputRotationVector(new Vector3 (mouseX, mouseY, 0.0f));
	}
	}
	
	
	
	
	public void OnTouchDown (Touch touch) 
	{
	}
	
	
	
	
	public void OnTouchHold(Touch touch)
	{
	// Scales against a 1280x720 reference, e.g. divider 3 at width 1920 gives 4.5, so a 9-pixel
	// drag yields 2.
	float fixedX = rotatePlayerBtn.rotatePlayerDivider * (Screen.width / 1280.0f);
	float fixedY = rotatePlayerBtn.rotatePlayerDivider * (Screen.height / 720.0f);
	FPS_Events.InputRotationVector(new Vector3 (touch.deltaPosition.x / fixedX, touch.deltaPosition.y / fixedY, 0.0f));
	}
	
	
	
	
	public void OnTouchUp (Touch touch) 
	{
	// Leaves the rotation input at zero once the finger lifts.
	FPS_Events.InputRotationVector(new Vector3 (0, 0, 0));
	}
	
	
	
	void OnEnable ()
	{
	FPS_Input.AddButton(btnInfo);
	}
	
	
	
	void OnDisable ()
	{
	FPS_Input.RemoveButton(btnInfo);
	}
}
