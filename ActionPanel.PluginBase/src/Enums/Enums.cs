using System.ComponentModel;

namespace ActionPanel.PluginBase.Enums
{
    #region ErrorLevels
    /// <summary>
    /// UNDEFINED is 0, the default value of this enum.
    /// </summary>
    public enum FLibErrorLevels
    {
        UNDEFINED,
        Information,
        Warning,
        Error
    }
    #endregion
    #region PluginTypes
    /// <summary>
    /// Describes how a plugin runs: as an action only, as a tab with a UserControl, or both.
    /// </summary>
    public enum PluginTypes
    {
        Unknown,
        Executer,
        UserControl,
        ExecuterUserControl
    }
    #endregion
    #region SelectedComputersType
    /// <summary>
    /// Describes how many computers a plugin needs and whether they must answer a ping first.
    /// </summary>
    public enum SelectedComputersType
    {
        None,
        Single,
        SingleWithPing,
        Multiple,
        UserDefined
    }
    #endregion
    #region SingletonBehavior
    /// <summary>
    /// Decides what happens when a singleton plugin is opened again: only its tab is selected, or
    /// Update is called with the new argument.
    /// </summary>
    public enum SingletonBehavior
    {
        SelectTabOnly,
        UpdateArgument
    }
    #endregion
    #region PingErrorLevels
    /// <summary>
    /// None is -1 and means no ping result. The codes from 11001 upward follow the ICMP status
    /// values of the Windows IP Helper API. The Description values are upper-case keys, for example
    /// for lookups.
    /// </summary>
    public enum PingErrorCodes
    {
        [Description("NONE")]
        None = -1,

        [Description("SUCCESS")]
        Success = 0,

        /// <summary>
        /// Code 1 is named InternalError, but its description is UNKNOWN_ERROR.
        /// </summary>
        [Description("UNKNOWN_ERROR")]
        InternalError = 1,

        [Description("BUFFER_TOO_SMALL")]
        BufferTooSmall = 11001,

        [Description("DESTINATION_NET_UNREACHABLE")]
        DestinationNetUnreachable = 11002,

        [Description("DESTINATION_HOST_UNREACHABLE")]
        DestinationHostUnreachable = 11003,

        [Description("DESTINATION_PROTOCOL_UNREACHABLE")]
        DestinationProtocolUnreachable = 11004,

        [Description("DESTINATION_PORT_UNREACHABLE")]
        DestinationPortUnreachable = 11005,

        [Description("NO_RESOURCES")]
        NoResources = 11006,

        [Description("BAD_OPTION")]
        BadOption = 11007,

        [Description("HARDWARE_ERROR")]
        HardwareError = 11008,

        [Description("PACKET_TOO_BIG")]
        PacketTooBig = 11009,

        [Description("REQUEST_TIMED_OUT")]
        RequestTimedOut = 11010,

        [Description("BAD_REQUEST")]
        BadRequest = 11011,

        [Description("BAD_ROUTE")]
        BadRoute = 11012,

        [Description("TIME_TO_LIVE_EXPIRED_TRANSIT")]
        TimeToLiveExpiredTransit = 11013,

        [Description("TIME_TO_LIVE_EXPIRED_REASSEMBLY")]
        TimeToLiveExpiredReassembly = 11014,

        [Description("PARAMETER_PROBLEM")]
        ParameterProblem = 11015,
        
        [Description("SOURCE_QUENCH")]
        SourceQuench = 11016,
        
        [Description("OPTION_TOO_BIG")]
        OptionTooBig = 11017,
        
        [Description("BAD_DESTINATION")]
        BadDestination = 11018,

        [Description("NEGOTIATING_IPSEC")]
        NegotiatingIPSEC = 11032,

        [Description("GENERAL_FAILURE")]
        GeneralFailure = 11050,
    }
    #endregion
}
