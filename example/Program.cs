/*
 * Builds two sample messages, prints the direction flags and transfer count each inherits from
 * RTMessage through one base-typed loop, then prints fields only the concrete types carry.
 */
using System;
using CommandNetcode.RT;

namespace CommandNetcode.Example
{
	public static class Program
	{
		public static void Main()
		{
			var throttle = new ThrottleAltUIMessage { ActiveUnitID = "unit-1", DesiredSpeed = 350f };
			// ChangeType is a short field, so the enum value is cast on the way in and cast back
			// when printed below.
			var change = new ChangeFlightPlanWaypointMessage
			{
				ChangeType = (short)ChangeFlightPlanWaypointType.DeleteWaypoint,
				MissionID = "mission-1",
				FlightID = "flight-1",
				WaypointID = "waypoint-3"
			};

			foreach (RTMessage message in new RTMessage[] { throttle, change })
				Console.WriteLine($"{message.GetType().Name}: from terminal {message.FromTerminal}, transfers {message.TransferCount}");

			// DesiredAltitude is nullable and is not assigned here, so HasValue shows whether
			// anything set it.
			Console.WriteLine($"Speed {throttle.DesiredSpeed}, altitude set {throttle.DesiredAltitude.HasValue}");
			Console.WriteLine($"{(ChangeFlightPlanWaypointType)change.ChangeType} of waypoint {change.WaypointID} in flight {change.FlightID}");
		}
	}
}
