/*
 * Runs Example.Main with the console captured and checks the speed label text, the trap light over
 * several speeds, and that an untagged collider leaves isTrue false.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ExampleTests
{
	static string Run(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Fact]
	public void SpeedometerDrawsTheSpeedInItsUnit()
	{
		// The expected text also pins the printed Rect, so moving or resizing the label breaks
		// this check.
		Assert.Contains("y = 550, width = 250, height = 22 }:    Car Speed  45  mph", Run("mph", "20"));
		Assert.Contains("}:    Car Speed  36  kph", Run("kph", "10"));
	}

	[Fact]
	public void SpeedTrapWarnsUntilASlowerCarLeaves()
	{
		// The indices assume a fixed count of printed lines per speed pass, so any extra Console
		// output shifts them.
		var lines = Run("kph", "10", "25", "10").Split('\n');
		Assert.Equal("light1 off", lines[1]);
		Assert.EndsWith(" 90 kph", lines[4]);
		Assert.Equal("light1 on", lines[5]);
		Assert.Equal("light1 on", lines[7]);
	}

	[Fact]
	public void SpeedTrapIgnoresAColliderNotTaggedPlayer()
	{
		var other = new GameObject("Other");
		other.AddComponent<CarSpeedoMeter>().speed = 100;
		var trap = new GameObject("Speed trap").AddComponent<TriggerSpeed>();
		trap.gameObject.SendMessage("OnTriggerExit", other.AddComponent<Collider>());
		Assert.False(trap.isTrue);
	}
}
