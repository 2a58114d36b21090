/*
 * Declares the payload types and enums for real-time messages. Every class derives from RTMessage
 * and adds only data members (properties and a few public fields), with no methods, so sender and
 * receiver share the same shapes. No collection member has an initializer, so each one is null
 * until it is assigned. Four enums use short as the underlying type, which matches the short code
 * fields on the messages around them. Several messages carry related values as parallel lists or
 * as lists of pairs instead of keyed maps.
 */
using System;
using System.Collections.Generic;

namespace CommandNetcode.RT
{
    public class AirborneAircraftQuickTurnaroundMessage : RTMessage
    {
        public string AircraftID { get; set; }

        public bool QuickTurnaroundEnabled { get; set; }

        /// <summary>
        /// QuickTurnaroundSorties is a plain int with no range check here, so zero or negative
        /// counts pass through unchanged, and nothing ties it to the enabled flag above.
        /// </summary>
        public int QuickTurnaroundSorties { get; set; }
    }

    public class ActiveUnitMiscActionMessage : RTMessage
    {
        public List<string> ObjectIDs { get; set; }

        public string TargetID { get; set; }

        /// <summary>
        /// Action is a raw byte, so any of 256 codes can travel, and no enum in this file is typed
        /// byte to decode it.
        /// </summary>
        public byte Action { get; set; }
    }

    public class ActiveUnitResupplyActionMessage : RTMessage
    {
        public List<string> ObjectIDs { get; set; }

        /// <summary>
        /// TargetID and WeaponID are public fields rather than properties, unlike their neighbors,
        /// so code that reflects over properties alone will not see them.
        /// </summary>
        public string TargetID;

        public int WeaponID;

        public byte Action { get; set; }
    }

    public class EmbarkedOpsUpdateMessage : RTMessage
    {
        /// <summary>
        /// Each key maps to a set, so an ID appears at most once per key; the two count maps are
        /// separate dictionaries, and a key in one need not appear in the others.
        /// </summary>
        public Dictionary<string, HashSet<string> > Embarked { get; set; }

        public Dictionary<string, int> ReadyBoatCount { get; set; }

        public Dictionary<string, int> ReadyAircraftCount { get; set; }
    }

    public class EmbarkedOpsRearmMessage : RTMessage
    {
        public List<string> Aircraft { get; set; }

        public bool ReadyImmediately { get; set; }

        public bool ManualAction { get; set; }

        public bool ExcludeOptionalWeapons { get; set; }

        public bool DrawWeaponsFromMagazine { get; set; }

        public bool CB_QuickTurnaround_Checked { get; set; }

        /// <summary>
        /// An unset LoadoutID arrives as 0, the int default.
        /// </summary>
        public int LoadoutID { get; set; }
    }

    public class EmbarkedOpsLaunchMessage : RTMessage
    {
        /// <summary>
        /// Six independent lists split aircraft and boats into abort, individual launch and group
        /// launch; nothing here stops one ID from appearing in more than one list, and unset lists
        /// stay null.
        /// </summary>
        public List<string> AbortAircraft { get; set; }

        public List<string> AbortBoats { get; set; }

        public List<string> LaunchAircraftIndividually { get; set; }

        public List<string> LaunchBoatsIndividually { get; set; }

        public List<string> LaunchAircraftGroup { get; set; }

        public List<string> LaunchBoatsGroup { get; set; }
    }

    public class ConditionUpdateMessage : RTMessage
    {
        //---------------------------------------------------------------------------
        // This funky layout is due to XmlSerializer NOT supporting Dictionaries.
        // The asset object IDs are stored as a list, and then two parallel lists
        // are maintained to store the condition and timers for these assets. The
        // first object in the OpsObjectIDs will correspond to the first object in
        // the OpsConditions list, then...wash, rinse, repeat.
        //---------------------------------------------------------------------------

        public List<string> OpsObjectIDs { get; set; }

        /// <summary>
        /// Each condition is a byte from 0 to 255; all five lists must grow and shrink together, or
        /// reading by a shared position throws ArgumentOutOfRangeException.
        /// </summary>
        public List<byte> OpsConditions { get; set; }

        public List<int> OpsConditionTimers { get; set; }

        //---------------------------------------------------------------------------
        // This funky layout is due to XmlSerializer NOT supporting Dictionaries.
        // The asset object IDs are stored as a list, and then two parallel lists
        // are maintained to store the hosting status for these assets. The
        // first object in the OpsObjectIDs will correspond to the first object in
        // the OpsHostUnitIDs list, then...wash, rinse, repeat.
        //---------------------------------------------------------------------------

        public List<string> OpsHostUnitIDs { get; set; }

        /// <summary>
        /// Example: OpsObjectIDs [A, B] needs exactly two entries in each of the other four lists,
        /// with index 1 in every list describing B.
        /// </summary>
        public List<string> OpsHostFacilityIDs { get; set; }
    }

    public class HealthMessage : RTMessage
    {
        /// <summary>
        /// CPU is a float and LocalTrafficWaiting is an int count; this type gives neither one
        /// units or limits.
        /// </summary>
        public float CPU { get; set; }

        public int LocalTrafficWaiting { get; set; }
    }

    public class SpeedAltRefreshRequestMessage : RTMessage
    {
        public string ObjectID { get; set; }
    }

    public class AssignToMissionMessage : RTMessage
    {
        public List<string> ObjectIDs { get; set; }

        public string MissionID { get; set; }

        /// <summary>
        /// AssignmentFlags is a short, the same width as MissionAssignmentType below, so a value of
        /// that enum casts to it without loss.
        /// </summary>
        public short AssignmentFlags { get; set; }
    }

    public class MissionCreateMessage : RTMessage
    {
        /// <summary>
        /// The mission travels as XML text rather than as typed fields, so the receiver has to
        /// parse it.
        /// </summary>
        public string MissionXML { get; set; }

        public bool OpenMissionEditor { get; set; }

        public string ParentTaskPoolName { get; set; }
    }

    public class MissionRemoveMessage : RTMessage
    {
        public string MissionID { get; set; }
    }

    public class MissionCloneMessage : RTMessage
    {
        public string MissionToBeClonedID { get; set; }
    }

    public class MissionUpdateMessage : RTMessage
    {
        public string XML { get; set; }

        public bool OpenMissionEditor { get; set; }
    }

    public class MissionSetSecondaryBaseMessage : RTMessage
    {
        public string MissionID { get; set; }

        public string SecondaryBaseID { get; set; }
    }

    public class MissionGenerateFlightPlansMessage : RTMessage
    {
        public string MissionID { get; set; }

        /// <summary>
        /// RequestedFlightSize and Flags are shorts, and Flags has the same underlying type as
        /// MissionFlightPlanGenerationFlags below.
        /// </summary>
        public short RequestedFlightSize { get; set; }

        public short Flags { get; set; }
    }

    public class MissionGenerateFlightsForTaskPoolMessage : RTMessage
    {
        public string TaskPoolID { get; set; }

        public List<string> PackageIDs { get; set; }
    }

    public class MissionFillEmptySlotsMessage : RTMessage
    {
        public string MissionID { get; set; }

        public bool IsManual { get; set; }

        public string SpecificFlightID { get; set; }

        public bool FillFlightsWithNoAircraftSpecified { get; set; }
    }

    public class MissionEditorDeleteFlightsMessage : RTMessage
    {
        public string MissionID { get; set; }

        public List<string> FlightIDs { get; set; }
    }

    public class MissionEditorEventMessage : RTMessage
    {
        public enum EventType
        {
            None,

            FlightPlanGeneration,

            FlightGeneration
        }

        /// <summary>
        /// eventType is an int, the default underlying type of the nested EventType enum, so the
        /// enum casts to it directly; for example, FlightGeneration becomes 2.
        /// </summary>
        public int eventType { get; set; }

        /// <summary>
        /// Each error is a triple of strings with unnamed items, so its meaning rests on the order
        /// of Item1, Item2 and Item3.
        /// </summary>
        public List<Tuple<string, string, string> > errors { get; set; }
    }

    public class MissionEditorShowWarningMessage : RTMessage
    {
        public string Title { get; set; }

        public string Message { get; set; }
    }

    public class ChangeFlightMessage : RTMessage
    {
        /// <summary>
        /// ChangeType is a short, matching the underlying type of ChangeFlightType; for example,
        /// ChangeFlightType.Loadout casts to 9.
        /// </summary>
        public short ChangeType { get; set; }

        public string MissionID { get; set; }

        public string FlightID { get; set; }

        public string UnitID { get; set; }

        public List<string> UnitListIDs { get; set; }

        public int Value { get; set; }

        public string Text { get; set; }

        public bool Flag { get; set; }
    }

    public enum ChangeFlightPlanWaypointType : short
    {
        /// <summary>
        /// Each member has an explicit number, so reordering the members keeps their values, and a
        /// new member needs a number not yet used.
        /// </summary>
        None = 0,
        AttackMethod = 1,
        DateTime = 2,
        WaypointType = 3,
        Formation = 4,
        TurnRate = 5,
        AARUsage = 6,
        AARSelection = 7,
        SpeedAdjustmentTOT = 8,
        UpdateWingmanWaypointLockTargetTimes = 9,
        UpdateWingmanWaypointTargetTimesWithLock = 10,
        UpdateWingmanWaypointTargetTimesNoLock = 11,
        DeleteWaypoint = 12,
        InsertWaypointAfter = 13,
        ToggleTimeFixedFree = 14,
        ToggleSpeedFixedFree = 15,
    }

    public class ChangeFlightPlanWaypointMessage : RTMessage
    {
        /// <summary>
        /// ChangeType shares its short width with ChangeFlightPlanWaypointType; Value is a long,
        /// Value_b is a bool, and values_f stays null unless it is set.
        /// </summary>
        public short ChangeType { get; set; }

        public string MissionID { get; set; }

        public string FlightID { get; set; }

        public short FlightElement { get; set; }

        public string WaypointID { get; set; }

        public string PreviousWaypointID { get; set; }

        public string NextWaypointID { get; set; }

        public long Value { get; set; }

        public bool Value_b { get; set; }

        public List<float> values_f { get; set; }
    }

    public enum ChangeFlightType : short
    {
        /// <summary>
        /// Members take implicit numbers from 0 in declared order, so inserting or moving one
        /// shifts every later value; CreateFlightPlanSkeleton is 25.
        /// </summary>
        None,

        EmptySlots,

        LocationTakeoff,

        LocationLanding,

        LocationTakeoffAndLanding,

        LocationDivert,

        FlightType,

        AircraftType,

        AircraftTypeClearExisting,

        Loadout,

        LoadoutClearExisting,

        AssignedAircraft,

        SizeDesired,

        SizeMinimum,

        Task,

        Priority,

        Callsign,

        TakeoffWaypointTimeToggle,

        TargetWaypointTimeToggle,

        CreateNewFlight,

        CreateCopyOfFlight,

        DeleteFlight,

        DeleteFlightPlan,

        ClearTimes,

        CreateFlightPlanFull,

        CreateFlightPlanSkeleton
    }

    public class GroupMembershipUpdateMessage : RTMessage
    {
        /// <summary>
        /// A reader that pairs UnitIDs[i] with ParentGroupIDs[i] needs both lists to have the same
        /// length.
        /// </summary>
        public List<string> UnitIDs { get; set; }

        public List<string> ParentGroupIDs { get; set; }
    }

    public class GroupFormationSetMessage : RTMessage
    {
        public string GroupID { get; set; }

        public string Formation { get; set; }

        public float Heading { get; set; }

        public float Spacing { get; set; }

        /// <summary>
        /// SpacingUnits is a short code, and no enum in this file is typed to decode it.
        /// </summary>
        public short SpacingUnits { get; set; }

        public bool TeleportUnits { get; set; }
    }

    public class GroupFormationSprintDriftMessage : RTMessage
    {
        public string UnitID { get; set; }

        public bool SprintDrift { get; set; }
    }

    public class GroupFormationSetLeadMessage : RTMessage
    {
        public string UnitID { get; set; }
    }

    public class GroupFormationSetStationMessage : RTMessage
    {
        public string UnitID { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public short BearingType { get; set; }
    }

    /// <summary>
    /// Declares no members, so the type itself, plus whatever RTMessage holds, carries the meaning.
    /// </summary>
    public class HealthReplyMessage : RTMessage
    {
    }

    public class TargetingContactAutoEngageMessage : RTMessage
    {
        /// <summary>
        /// A public field with no initializer, so it is null until assigned, and each key's list
        /// may repeat IDs.
        /// </summary>
        public Dictionary<string, List<string> > TargetingIDs;
    }

    /// <summary>
    /// Also empty, so the class alone identifies the request.
    /// </summary>
    public class TargetingContactManualFireMessage : RTMessage
    {
    }

    public class CreateWeaponSalvoActionMessage : RTMessage
    {
        public string ShooterID { get; set; }

        /// <summary>
        /// TargetIDs is a public field, unlike its neighbors, and it starts null.
        /// </summary>
        public List<string> TargetIDs;

        public int WeaponDBID { get; set; }

        public int WeaponQuantity { get; set; }

        public double BOL_Latitude { get; set; }

        public double BOL_Longitude { get; set; }

        /// <summary>
        /// An unset ScheduledTime holds DateTime.MinValue, the default for the struct.
        /// </summary>
        public DateTime ScheduledTime { get; set; }

        /// <summary>
        /// The two similarly named flags are independent, and nothing here stops both from being
        /// true at once.
        /// </summary>
        public bool CreatingSalvoForPalletWeapon { get; set; }

        public bool CreatingSalvoForPallettizedWeapon { get; set; }
        public bool RebuildSalvoCache { get; set; }
    }

    public class CancelWeaponSalvoActionMessage : RTMessage
    {
        public string ShooterID { get; set; }

        public string SideID { get; set; }

        public string WeaponSalvoID { get; set; }

        public int WeaponQuantityAssigned { get; set; }
    }

    public class SalvoCourseUpdateMessage : RTMessage
    {
        public string SideID { get; set; }

        public string SalvoID { get; set; }

        /// <summary>
        /// Reuses the element type nested in CourseUpdateMessage, so a change to that type also
        /// changes this message.
        /// </summary>
        public List<CourseUpdateMessage.CourseElement> Course { get; set; }
    }

    public class RemoveWeaponSalvoUpdateMessage : RTMessage
    {
        /// <summary>
        /// A list of string pairs rather than a map, so repeated entries are allowed.
        /// </summary>
        public List<Tuple<string, string>> AttemptToRemoveWeaponSalvo { get; set; }
    }

    public class WeaponSalvoUpdateMessage : RTMessage
    {
        public List<string> SideIDs { get; set; }

        public List<List<Tuple<string, string>>> WeaponSalvos { get; set; }

        public bool FullUpdate { get; set; }
    }

    public class DoctrineUpdateMessage : RTMessage
    {
        public string SubjectID { get; set; }

        public short SubjectType { get; set; }

        public string DoctrineXML { get; set; }
    }

    /// <summary>
    /// Has the same three members as DoctrineUpdateMessage, so only the class tells the two apart
    /// and handlers have to dispatch on type.
    /// </summary>
    public class DoctrineChangedMessage : RTMessage
    {
        public string SubjectID { get; set; }

        public short SubjectType { get; set; }

        public string DoctrineXML { get; set; }
    }

    public class SelectDoctrineMessage : RTMessage
    {
        public string SubjectID { get; set; }
    }

    public class SideUpdateMessage : RTMessage
    {
        public string XML { get; set; }
    }

    public class SidePosturesUpdateMessage : RTMessage
    {
        public string SideID { get; set; }

        /// <summary>
        /// Unlike a dictionary, this list of pairs allows the same key twice, so a reader that
        /// builds a map has to decide how to handle repeats.
        /// </summary>
        public List<KeyValuePair<string, int> > Postures { get; set; }
    }

    public class UnitCargoActionMessage : RTMessage
    {
        /// <summary>
        /// Action is a ushort code from 0 to 65535.
        /// </summary>
        public ushort Action { get; set; }

        public List<string> UnitIDs { get; set; }

        public List<string> TargetIDs { get; set; }

        public List<string> CargoIDs { get; set; }
    }

    public class ContainerCargoActionMessage : RTMessage
    {
        public ushort Action { get; set; }

        public string ContainerID { get; set; }

        public string UnitID { get; set; }

        /// <summary>
        /// Types, IDs and quantities sit in three separate lists; a reader that combines them by
        /// index needs equal lengths, so two types require two IDs and two quantities.
        /// </summary>
        public List<ushort> CargoContentTypes { get; set; }

        public List<int> CargoContentIDs { get; set; }

        public List<float> CargoContentQuantities { get; set; }
    }

    public class SpecialActionMessage : RTMessage
    {
        public string ActionID { get; set; }

        public string Result { get; set; }
    }

    public class ScoringUpdateMessage : RTMessage
    {
        public short InformationType { get; set; }

        public string Info { get; set; }
    }

    public enum HostState
    {
        /// <summary>
        /// Implicit values run from 0 to 3 in declared order, and Null is 0, so an unassigned
        /// HostState field reads as Null.
        /// </summary>
        Null,

        Paused,

        AC,

        Running
    }

    //---------------------------------------------------------------------------
    // Mission messages
    //---------------------------------------------------------------------------

    public enum MissionAssignmentType : short
    {
        /// <summary>
        /// Implicit values run from Assign = 0 to ClearEscort = 7 on a short base, the same width
        /// as AssignmentFlags.
        /// </summary>
        Assign,

        Unassign,

        MultiMissionUnassign,

        AddToMissionQueue,

        RemoveFromMissionQueue,

        ToggleMultiMission,

        SetEscort,

        ClearEscort
    }

    public enum MissionFlightPlanGenerationFlags : short
    {
        /// <summary>
        /// CreateNew is 0 and UpdateTimes is 1 by implicit numbering, so a zeroed Flags field reads
        /// as CreateNew.
        /// </summary>
        CreateNew,

        UpdateTimes
    }
}
