/*
 * Defines the payloads passed over an RT session, each a subclass of RTMessage that adds only data
 * properties and no behavior. RTMessage supplies the shared send time and origin flags, and
 * subclasses add scenario or unit XML strings, ID lists and coordinates. Bulk updates keep one
 * value per object in separate parallel lists rather than a list of records, and the reference
 * point and zone updates nest those lists again by side. No type here validates, serializes or
 * orders messages, and since no list property is initialized, any of them is null until a sender
 * assigns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandNetcode.RT
{
	/// <summary>
	/// Abstract base holding only metadata, so every message actually sent must be one of the
	/// concrete subclasses below.
	/// </summary>
	public abstract class RTMessage
	{
		#region Properties
		public DateTime SimTimeSent { get; set; }

		/// <summary>
		/// The setter is private and no code in RTMessage assigns it, so an instance built with new
		/// keeps the false default and FromTerminal then reads true.
		/// </summary>
		public bool FromHost { get; private set; }
		public bool FromTerminal { get => !FromHost; }

		/// <summary>
		/// Starts at 0 and, like FromHost, has a private setter that nothing in this class calls.
		/// </summary>
		public int TransferCount { get; private set; } = 0;

		#endregion
	}

	public class LoginRequestMessage : RTMessage
	{
		/// <summary>
		/// Three unnamed ints, so sender and receiver must agree on what Item1, Item2 and Item3
		/// mean.
		/// </summary>
		public Tuple<int, int, int> Color { get; set; }
		public string Name { get; set; }
		public string LockedSide { get; set; }
		public int TerminalRights { get; set; }
		public string Version { get; set; }
	}
	public class LogoutMessage : RTMessage
	{
	}

	/// <summary>
	/// Echoes the identity fields of LoginRequestMessage without Version, and adds DBFileName and
	/// DBHash.
	/// </summary>
	public class LoginReplyMessage : RTMessage
	{
		#region Properties
		public Tuple<int, int, int> Color { get; set; }
		public string Name { get; set; }
		public string LockedSide { get; set; }
		public int TerminalRights { get; set; }
		public string DBFileName { get; set; }
		public string DBHash { get; set; }
		#endregion

	}


	public class PushStateMessage : RTMessage
	{
		#region Properties
		public string ScenXML { get; set; }

		/// <summary>
		/// Defaults to false, so a push counts as an update of the current scenario unless the
		/// sender sets it.
		/// </summary>
		public bool NewScenario { get; set; } = false;
		#endregion
	}
	public class AbsoluteControlRequestMessage : RTMessage
	{
		#region Properties
		#endregion
	}
	public class AbsoluteControlGrantedMessage : RTMessage
	{
		#region Properties
		public string ScenXML { get; set; }
		#endregion
	}
	public class AbsoluteControlReleaseMessage : RTMessage
	{
		#region Properties
		public string ScenXML { get; set; }

		public string NewClientSideID { get; set; }
		#endregion
	}

	public class SideChangeMessage : RTMessage
	{
		#region Properties
		public string Side_ObjectID { get; set; }
		public string Side_Name { get; set; }

		public bool Gods_Eye { get; set; }

		public bool ByPlayer { get; set; }
		#endregion
	}
	public class SelectionChangeMessage : RTMessage
	{
		public string ObjectID { get; set; }
		public string Name { get; set; }

		public string WaypointID { get; set; } // For CM use
	}

	public class HostUnitSelectionChangeMessage : RTMessage
	{
		/// <summary>
		/// HostType has short as its underlying type but HostUnitType is a byte, so values are cast
		/// both ways, e.g. HostType.Docking is stored as (byte)2.
		/// </summary>
		public enum HostType : short { None, Air, Docking }
		public byte HostUnitType { get; set; }
		public List<string> HostUnitIDs { get; set; }
	}

	public class WaypointSensorMessage : RTMessage
	{
		/// <summary>
		/// Implicit values are Radar = 0, Sonar = 1 and OECM = 2, and EMCON_SensorType holds them
		/// as a raw short, so the enum must be cast when filling it in.
		/// </summary>
		public enum SensorType : short { Radar, Sonar, OECM }

		public string UnitID { get; set; }
		public string WaypointID { get; set; }

		public bool EMCON_Inherit { get; set; }
		public short EMCON_SensorType { get; set; }
		public short EMCON_Setting { get; set; }
	}

	public class WaypointUpdateMessage : RTMessage
	{
		#region Properties
		public string UnitID { get; set; }

		public string XML { get; set; }

		#endregion
	}
	public class ActiveUnitUpdateMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	public class ActiveUnitRemoveMessage : RTMessage
	{
		#region Properties
		/// <summary>
		/// A list despite the singular name, so one message can remove many units at once.
		/// </summary>
		public List<string> ObjectID { get; set; }

		#endregion
	}

	public class ContactAddOrUpdateMessage : RTMessage
	{
		#region Properties
		public List<string> XMLs { get; set; }
		#endregion
	}

	public class SpeedRequestMessage : RTMessage
	{
		#region Properties
		public int Speed { get; set; }
		#endregion
	}

	public class ErrorMessage : RTMessage
	{
		#region Properties
		public string Message { get; set; }
		#endregion
	}

	public class StatusMessage : RTMessage
	{
		public string AC_Requester_Name { get; set; }
		public HostState HostState { get; set; }
		public int Speed { get; set; }
		public DateTime Time { get; set; }
		public string Text { get; set; }
		public TimeSpan TimeSinceLastAutosave { get; set; }
		public int AutosaveCount { get; set; }
		public int TrafficWaitingForLock { get; set; }
		public int ThreadDeltaTime_milliseconds { get; set; }
	}

	public class ExecutionSyncMessage : RTMessage
	{
		#region Properties
		public uint CurrentStepCount { get; set; }
		public DateTime CurrentScenarioTime { get; set; }
		#endregion
	}

	/// <summary>
	/// Each field is its own list with no per-object record, so the values line up only if all
	/// seven lists keep the same order and count, which nothing here checks.
	/// </summary>
	public class PositionUpdateMessage : RTMessage
	{
		public List<string> ObjectID { get; set; }
		public List<double> Latitude { get; set; }
		public List<double> Longitude { get; set; }
		public List<float> Heading { get; set; }
		public List<float> Altitude { get; set; }
		public List<byte> Condition { get; set; }
		public List<float> Speed { get; set; }
	}

	public class ActiveUnitHomeBaseMessage : RTMessage
	{
		#region Properties
		public List<string> ObjectIDs { get; set; }
		public string HomeBaseID { get; set; }
		#endregion
	}

	public class UnitRenameMessage : RTMessage
	{
		#region Properties
		public bool IsContact { get; set; }

		public string ID { get; set; }
		public string Name { get; set; }
		#endregion
	}

	public class ContactStanceMessage : RTMessage
	{
		#region Properties
		public List<string> ObjectIDs { get; set; }

		public string SideID { get; set; }

		public int Stance { get; set; }

		public bool MarkedManually { get; set; }
		#endregion
	}

	public class ContactFilterMessage : RTMessage
	{
		public string ObjectID { get; set; }
		public string SideID { get; set; }
		public short Filter { get; set; }
		public bool FilterState { get; set; }
	}

	/// <summary>
	/// Uses the same parallel-list layout as PositionUpdateMessage, with added flags saying which
	/// values are known, so every list must be filled in the same contact order.
	/// </summary>
	public class ContactStatusMessage : RTMessage
	{
		#region Properties
		public List<string> ObjectID { get; set; }       // Contact object id

			public List<double> Latitude { get; set; }        // Latitude in decimal degrees
			public List<double> Longitude { get; set; }       // Longitude in decimal degrees
			public List<float> Heading { get; set; }        // Heading in decimal degrees
			public List<float> Altitude { get; set; }       // Altitude in feet
			public List<float> Altitude_Old { get; set; }   // The previous altitude in feet

			public List<float> Speed { get; set; }
		public List<bool> SpeedIsKnown { get; set; }  // True means that speed is visible to the player

		public List<bool> HeadingIsKnown { get; set; } // True means that the heading is visible to the player

		public List<bool> AltitudeIsKnown { get; set; }

			public List<bool> SideIsKnown { get; set; }

			/// <summary>
			/// The name shown for each contact
			/// </summary>
			public List<string> Name { get; set; }

			public List<int> Age { get; set; }      // How long since this contact was last detected in seconds
			public List<int> Stance { get; set; }   // The stance of this contact from our perspective

			public List<bool> IsFilteredOut { get; set; } // True means contact is filtered out by alert filter

			/// <summary>
			/// The outer list runs alongside ObjectID, and each inner list is the Lat/Lon points
			/// outlining that contact's area.
			/// </summary>
			public List<List<UncertaintyElement>> UncertaintyArea { get; set; } // The uncertainty area where the enemy could be
			/// <summary>
			/// Being a struct, an element read from a list is a copy, so changing Lat or Lon means
			/// writing the element back into the list.
			/// </summary>
			public struct UncertaintyElement { public double Lat; public double Lon; }
		#endregion
	}

	public class ContactRemoveMessage : RTMessage
	{
		public List<string> ObjectID { get; set; }       // Contact object id
	}
	public class ContactMiscActionMessage : RTMessage
	{
		#region Properties
		public List<string> ObjectIDs { get; set; }
		public byte Action { get; set; }
		#endregion
	}

	public class TeleportUnitMessage : RTMessage
	{
		#region Properties
		public string ObjectID { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		#endregion
	}

	public class CourseUpdateMessage : RTMessage
	{
		#region Properties

		public List<string> ObjectID { get; set; }
		/// <summary>
		/// Runs alongside ObjectID: Courses[i] is the list of CourseElement points for ObjectID[i].
		/// </summary>
		public List<List<CourseElement>> Courses { get; set; }
		/// <summary>
		/// A struct, so an element taken from a course list is a copy and edits to it must be
		/// stored back into the list.
		/// </summary>
		public struct CourseElement
		{
			public string ObjectID;
			public double Lat;
			public double Lon;
			public float Alt;
			public short Type;
			public short Creator;
			public short Categroy;
		}
		#endregion
	}

	public class GlobalChatMessage : RTMessage
	{
		public string Message { get; set; }
		public string PlayerName { get; set; }
	}

	#region Reference Points

	public class CreateReferencePointMessage : RTMessage
	{
		public double Lat { get; set; }
		public double Lon { get; set; }

		public string SideID { get; set; }
	}

	public class CreateMultipleReferencePointMessage : RTMessage
	{
		/// <summary>
		/// Lats and Lons are separate lists, so point i is (Lats[i], Lons[i]) and both must have
		/// the same count.
		/// </summary>
		public List<double> Lats { get; set; }
		public List<double> Lons { get; set; }

		public string SideID { get; set; }
	}

	public class DeleteReferencePointMessage : RTMessage
	{
		public string SideID { get; set; }

		public List<string> RPIDs { get; set; }
	}

	/// <summary>
	/// Nested two levels: the outer lists run alongside SideID, and each inner list holds one value
	/// per reference point of that side, so AllName[s][r] and AllLatitude[s][r] describe the same
	/// point.
	/// </summary>
	public class ReferencePointUpdateMessage : RTMessage
	{
		public List<List<string>> AllObjectID { get; set; }

		public List<string> SideID { get; set; }

		public List<List<double>> AllLatitude { get; set; }
		public List<List<double>> AllLongitude { get; set; }

		public List<List<string>> AllName { get; set; }

		public List<List<bool>> AllIsHighlighted { get; set; }

		public List<List<string>> AllRelativeUnitID { get; set; } // NULL String if not relative
		public List<List<float>> AllRelativeBearing { get; set; }
		public List<List<float>> AllRelativeDistance { get; set; }
		public List<List<byte>> AllBearingType { get; set; }
		public List<List<bool>> AllIsLocked { get; set; }
		/// <summary>
		/// A third level of nesting, giving a list of tag strings for each reference point.
		/// </summary>
		public List<List<List<string>>> AllTagsByGuid_Raw { get; set; }
		public List<List<int>> AllColor { get; set; }

		public List<List<int>> AllRenderGroup { get; set; }
		/// <summary>
		/// Nullable longs, so a point may carry no creation date or expiration.
		/// </summary>
		public List<List<long?>> AllCreationDate { get; set; }
		public List<List<long?>> AllExpiration { get; set; }
		public List<List<bool>> AllFades { get; set; }
		public List<List<bool>> AllForceMinimize { get; set; }
	}
	#endregion

	#region Zones

	public class CreateZoneMessage : RTMessage
	{
		#region Properties
		public string SideID { get; set; }

		/// <summary>
		/// IDs of existing reference points that make up the zone, in the order given.
		/// </summary>
		public List<string> AllRPs { get; set; }

		public int ZoneColor { get; set; }
		public int Type { get; set; }

		public string Name { get; set; }
		public string Description { get; set; }

		public int Layer { get; set; }

		public List<int> AffectedUnitTypes { get; set; }
		/// <summary>
		/// Unnamed tuple elements, read as Item1 and Item2.
		/// </summary>
		public List<(string, int)> ViolatorsStance { get; set; }

		public int MarkViolatorAs { get; set; }

		public bool NoFireZone { get; set; }

		public bool IsLocked { get; set; }
		#endregion
	}
	public class DeleteZoneMessage : RTMessage
	{
		public string SideID { get; set; }

		public List<string> ZoneIDs { get; set; }
	}
	/// <summary>
	/// Same layout as ReferencePointUpdateMessage, with the outer index per entry of SideID and the
	/// inner index per zone; AllRPs, AllAffectedUnitTypes and AllViolatorsStance add a third level
	/// holding one list per zone.
	/// </summary>
	public class ZoneUpdateMessage : RTMessage
	{
		public List<List<string>> AllObjectID { get; set; }

		public List<string> SideID { get; set; }

		public List<List<string>> AllName { get; set; }

		public List<List<List<string>>> AllRPs { get; set; }

		public List<List<string>> AllDescription { get; set; }

		public List<List<int>> AllLayer { get; set; }

		public List<List<int>> AllType { get; set; }
		public List<List<int>> AllColor { get; set; }

		public List<List<List<int>>> AllAffectedUnitTypes { get; set; }
		public List<List<List<(string, int)>>> AllViolatorsStance { get; set; }

		public List<List<int>> AllMarkViolatorAs { get; set; }

		public List<List<bool>> AllNoFireZone { get; set; }

		public List<List<bool>> AllIsLocked { get; set; }
	}
	#endregion

	#region Sensors
	public class SensorUpdateMessage : RTMessage
	{
		#region Properties
		/// <summary>
		/// One record per sensor change, so a single message can switch sensors on several units.
		/// </summary>
		public List<SensorUpdateRecord> SensorUpdates { get; set; }


		public struct SensorUpdateRecord
		{
			public string unitID;
			public string sensorID;
			public int poddedSensorDBID;
			public bool activated;
		}
		#endregion
	}

	public class SensorEMCONUpdateMessage : RTMessage
	{
		/// <summary>
		/// Implicit values are 0, 1 and 2 in declaration order, matching the numbers in the comment
		/// on changeEMCONInheritance.
		/// </summary>
		public enum EMCON_Inherit_Change { INHERIT_NOCHANGE, INHERIT_YES, INHERIT_NO }

		/// <summary>
		/// Public fields rather than properties, unlike every other message here.
		/// </summary>
		public string unitID;
		public bool obeyEMCON;                         // only (re)model sensors and weapons if sensors are allowed to be active
		public int changeEMCONInheritance;            // 0 = no change, 1 = inherit from parent, 2 = local setting
	}
	#endregion
	#region Weapons

	public class NewExplosionMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	public class NewWeaponImpactMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	public class NewWaterSplashMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	public class NewGroundImpactMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	public class NewUnguidedWeaponMessage : RTMessage
	{
		#region Properties
		/// <summary>
		/// Several object IDs share a single XML payload.
		/// </summary>
		public List<string> ObjectIDs { get; set; }
		public string XML { get; set; }
		#endregion
	}

	public class RemoveUnguidedWeaponsMessage : RTMessage
	{
		#region Properties
		public List<string> ObjectIDs { get; set; }
		#endregion
	}
	#endregion

	#region Chaff

	public class NewChaffCloudMessage : RTMessage
	{
		#region Properties
		public string XML { get; set; }
		#endregion
	}

	#endregion

	#region Misc
	/// <summary>
	/// Per-peer parallel lists: Screens holds a list of coordinate pairs for each peer, while Mice
	/// holds one pair and Clicks one flag per peer.
	/// </summary>
	public class PeerScreenMouseUpdateMessage : RTMessage
	{
		public List<Tuple<int, int, int>> Colors { get; set; }
		public List<List<Tuple<double, double>>> Screens { get; set; }
		public List<Tuple<double, double>> Mice { get; set; }
		public List<bool> Clicks { get; set; }
		public List<string> Names { get; set; }
		public List<string> SideID { get; set; }
		public List<int> TerminalRights { get; set; }
		public List<string> TerminalLockedSides { get; set; }
	}

	public class AutosaveRequestMessage : RTMessage
	{
		public string Tag { get; set; }
	}

	public class AutosavesListRequestMessage : RTMessage
	{
		public int Count { get; set; }
	}

	public class AutosavesListReplyMessage : RTMessage
	{
		public List<string> AutosaveFilenames { get; set; }
	}

	public class RewindRequestMessage : RTMessage
	{
		public string AutosaveFilename { get; set; }
	}

	public class PeerListRequestMessage : RTMessage
	{

	}
	/// <summary>
	/// Each list holds one entry per peer, and entries only match up if every list keeps the same
	/// peer order and count.
	/// </summary>
	public class PeerListMessage : RTMessage
	{
		public List<string> IPs { get; set; }
		public List<Guid> Guids { get; set; }
		public List<string> Names { get; set; }

		public List<Tuple<int, int, int>> Colors { get; set; }

		public List<DateTime> LastHeards { get; set; }

		public List<string> SelectedUnit_Names { get; set; }
		public List<string> SelectedUnit_ObjectIDs { get; set; }
		public List<string> CurrentSide_Names { get; set; }
		public List<string> CurrentSide_ObjectIDs { get; set; }

		public List<string> LastMessageTypes { get; set; }
		public List<string> ErrorMessages { get; set; }

		public List<float> CPUs { get; set; }
		public List<int> TerminalRights { get; set; }
		public List<string> TerminalLockedSides { get; set; }
	}
	public class MessageLogUpdateMessage : RTMessage
	{
		#region Properties
		/// <summary>
		/// Parallel lists with one entry per log line, so all nine lists must be filled together
		/// and in the same order.
		/// </summary>
		public List<long> Increments { get; set; }

		public List<string> Texts { get; set; }

		public List<DateTime> Timestamps { get; set; }

		public List<byte> Levels { get; set; }

		public List<byte> Types { get; set; }
		public List<string> ReporterIDs { get; set; }
		public List<string> SideID { get; set; }
		public List<Tuple<double, double>> Locations { get; set; }
		public List<string> Summarys { get; set; }
		#endregion
	}
	#endregion
}
