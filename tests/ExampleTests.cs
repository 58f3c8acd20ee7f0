using System;
using System.IO;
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
		Assert.Contains("y = 550, width = 250, height = 22 }:    Car Speed  45  mph", Run("mph", "20"));
		Assert.Contains("}:    Car Speed  36  kph", Run("kph", "10"));
	}
}
