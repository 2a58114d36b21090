/*
 * Declares enums for turn-based play: the kind of client, each client's turn status and the
 * overall turn cycle, each numbered from zero.
 */
namespace CommandNetcode.WEGO
{
    public enum ClientType
    {
        None,

        Player,

        Unteamed_Player,

        Umpire,

        Observer
    }

    public enum ClientWeGoState
    {
        No_Turn,

        Waiting_On_Player,

        Turn_Committed
    }

    public enum WeGoState
    {
        Waiting_On_Players,

        PreExecutionAdjuication,

        Executing_Turn,

        PostExecutionAdjuication,

        ScenarioComplete
    }
}
