/*
 * When a Player-tagged collider leaves the trigger faster than limitSpeed, this records its root's
 * speed and unit, sets isTrue, messages starsManager and lights light1. OnGUI shows the speed
 * while isTrue holds, and any other exit clears the flag after 0.1 seconds.
 */
using System.Collections;
using UnityEngine;

public class TriggerSpeed : MonoBehaviour
{
	public float limitSpeed = 60f;

	public int fontSize = 22;

	private float carSpeed;

	private string carName;

	private string speedtype;

	public bool isTrue;

	public GameObject starsManager;

	public GameObject light1;

	private Light myLight;

	
    void OnTriggerExit(Collider car)
	{
		if (car.gameObject.tag == "Player")
		{
			// The comparison is strict, so a speed exactly equal to limitSpeed takes the else
			// path.
			if (car.transform.root.GetComponent<CarSpeedoMeter>().speed > limitSpeed)
			{
				carSpeed = car.transform.root.GetComponent<CarSpeedoMeter>().speed;
				carName = car.transform.root.name;
				speedtype = car.transform.root.GetComponent<CarSpeedoMeter>().speedTwoType.ToString();
				isTrue = true;
				starsManager.SendMessage("StarQTY", SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				StartCoroutine(ChangeBool());
			}
		}
		else
		{
			StartCoroutine(ChangeBool());
		}
		// A slow exit within 0.1 seconds of a fast one still finds isTrue set, because the
		// coroutine has not yet cleared it.
		if (isTrue)
		{
			light1.SetActive(true);
		}
	}

	private void OnGUI()
	{
		if (isTrue)
		{
			GUI.color = Color.black;
			GUI.skin.label.fontSize = fontSize;
			// F0 rounds the speed to a whole number, so 72.6 shows as 73.
			GUI.Label(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 75, 320f, 150f), " !! ﺮﻫﺎﺳ ﻙﺭﻮﺻ \n ﻲﺸﻤﺗ ﺖﻧﺍﻭ " + $"{carSpeed:F0}" + " " + speedtype);
		}
	}

	private IEnumerator ChangeBool()
	{
		yield return new WaitForSeconds(0.1f);
		isTrue = false;
	}
}
