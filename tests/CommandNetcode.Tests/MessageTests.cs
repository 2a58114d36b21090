/*
 * Checks with xUnit that new messages of several types start as sent from a terminal with no
 * transfers, that UIMessage is an abstract RTMessage, that numeric message fields carry the
 * expected enum numbers, and that unset states read as their enum defaults.
 */
using System;
using CommandNetcode.RT;
using CommandNetcode.WEGO;
using Xunit;

namespace CommandNetcode.Tests
{
	public class MessageTests
	{
		[Theory]
		[InlineData(typeof(LoginRequestMessage))]
		[InlineData(typeof(AssignToMissionMessage))]
		[InlineData(typeof(ThrottleAltUIMessage))]
		public void NewMessageStartsAsTerminals(Type type)
		{
			// Activator.CreateInstance runs each type's public parameterless constructor, so the
			// asserts cover exactly the state those constructors leave, seen through the shared
			// base.
			var message = (RTMessage)Activator.CreateInstance(type);

			Assert.False(message.FromHost);
			Assert.True(message.FromTerminal);
			Assert.Equal(0, message.TransferCount);
		}

		[Fact]
		public void UIMessageIsAnAbstractRTMessage()
		{
			Assert.True(typeof(UIMessage).IsAbstract);
			Assert.True(typeof(RTMessage).IsAssignableFrom(typeof(UIMessage)));
			Assert.IsAssignableFrom<UIMessage>(new WeaponReloadPriorityUIMessage());
		}

		[Fact]
		public void ShortAndIntFieldsCarryTheEnumNumbers()
		{
			// These fields store plain numbers, so pinning them here makes any renumbering or
			// reordering of these enum members fail the test.
			Assert.Equal(12, (short)ChangeFlightPlanWaypointType.DeleteWaypoint);
			Assert.Equal(15, (short)ChangeFlightPlanWaypointType.ToggleSpeedFixedFree);
			Assert.Equal(25, (short)ChangeFlightType.CreateFlightPlanSkeleton);

			Assert.Equal(MissionAssignmentType.Assign, (MissionAssignmentType)new AssignToMissionMessage().AssignmentFlags);
			Assert.Equal(MissionFlightPlanGenerationFlags.CreateNew, (MissionFlightPlanGenerationFlags)new MissionGenerateFlightPlansMessage().Flags);

			Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)SensorEMCONUpdateMessage.EMCON_Inherit_Change.INHERIT_NOCHANGE, (int)SensorEMCONUpdateMessage.EMCON_Inherit_Change.INHERIT_YES, (int)SensorEMCONUpdateMessage.EMCON_Inherit_Change.INHERIT_NO });
			Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)MissionEditorEventMessage.EventType.None, (int)MissionEditorEventMessage.EventType.FlightPlanGeneration, (int)MissionEditorEventMessage.EventType.FlightGeneration });

			// HostUnitType is a byte, so the nested enum round-trips through a cast in each
			// direction.
			var selection = new HostUnitSelectionChangeMessage { HostUnitType = (byte)HostUnitSelectionChangeMessage.HostType.Docking };
			Assert.Equal(HostUnitSelectionChangeMessage.HostType.Docking, (HostUnitSelectionChangeMessage.HostType)selection.HostUnitType);
		}

		[Fact]
		public void UnsetStatesReadAsTheirDefaults()
		{
			Assert.Equal(HostState.Null, new StatusMessage().HostState);
			Assert.False(new PushStateMessage().NewScenario);
			// default of an enum is its zero value, so these check which member sits at zero.
			Assert.Equal(WeGoState.Waiting_On_Players, default(WeGoState));
			Assert.Equal(ClientWeGoState.No_Turn, default(ClientWeGoState));
		}
	}
}
