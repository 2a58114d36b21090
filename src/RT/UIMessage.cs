/*
 * Adds a UIMessage branch under RTMessage with two concrete messages: one that changes speed,
 * throttle, depth or altitude settings for a unit, waypoint or flight, and one that changes a
 * weapon's reload priority on a mount.
 */
namespace CommandNetcode.RT
{
	/// <summary>A setting change that a terminal's user sends to the host over the RT session.</summary>
	public abstract class UIMessage : RTMessage
	{
	}

	public class ThrottleAltUIMessage : UIMessage
	{
		public string ActiveUnitID { get; set; }
		public string WaypointID { get; set; }
		public string FlightID { get; set; }

		/// <summary>
		/// Every setting is nullable, so one message can carry any subset of them and leave the
		/// rest null; how null is treated is up to the receiver.
		/// </summary>
		public float? DesiredSpeed { get; set; }
		public byte? DesiredThrottlePreset { get; set; }

		public byte? DesiredDepthPreset { get; set; }
		public byte? DesiredAltitudePreset { get; set; }
		public float? DesiredDepth { get; set; }
		public float? DesiredAltitude { get; set; }

		public bool? SprintDrift { get; set; }
		public bool? AvoidCavitation { get; set; }

		public bool? SpeedOverride { get; set; }
		public bool? AltitudeOverride { get; set; }
		public bool? TerrainFollowing { get; set; }
		public byte? LandcoverMasking { get; set; }

		public bool? ClearSpeedSettings { get; set; }
		public bool? ClearAltitudeSettings { get; set; }
	}

	public class WeaponReloadPriorityUIMessage : UIMessage
	{
		public string ActiveUnitID { get; set; }
		public string MountID { get; set; }
		public int WeaponDBID { get; set; }
		/// <summary>
		/// A single flag for both directions, so one message type serves for adding and for
		/// removing a priority.
		/// </summary>
		public bool AddPriority { get; set; }
	}
}
