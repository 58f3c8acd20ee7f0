/*
 * Builds a car with a speedometer, Rigidbody and Collider, and builds a speed trap. For each speed
 * it sets the car's velocity along x, sends Update, OnGUI and OnTriggerExit by name, and prints
 * whether light1 is active.
 */
using System;
using UnityEngine;

// The start: args[0] is the unit, and a car passes the trap at each further arg, in m/s.
public static class Example
{
	public static void Main(string[] args)
	{
		var car = new GameObject("Car") { tag = "Player" };
		var speedoMeter = car.AddComponent<CarSpeedoMeter>();
		// Enum.Parse throws on a unit name that is not a SpeedType member.
		speedoMeter.speedTwoType = Enum.Parse<CarSpeedoMeter.SpeedType>(args[0]);
		speedoMeter.vechileName = "Car";
		speedoMeter.customSkin = new GUISkin();
		var body = car.AddComponent<Rigidbody>();
		var collider = car.AddComponent<Collider>();
		var trap = new GameObject("Speed trap");
		var triggerSpeed = trap.AddComponent<TriggerSpeed>();
		triggerSpeed.starsManager = new GameObject("Stars manager");
		triggerSpeed.light1 = new GameObject("Light");
		triggerSpeed.light1.SetActive(false);
		car.SendMessage("Start");
		foreach (var speed in args[1..])
		{
			body.velocity = new Vector3(float.Parse(speed), 0, 0);
			car.SendMessage("Update");
			car.SendMessage("OnGUI");
			trap.SendMessage("OnTriggerExit", collider);
			trap.SendMessage("OnGUI");
			Console.WriteLine("light1 " + (triggerSpeed.light1.activeSelf ? "on" : "off"));
		}
	}
}
