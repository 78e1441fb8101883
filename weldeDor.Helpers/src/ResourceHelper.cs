namespace weldeDor.Helpers
{
    /// <summary>
    /// Exposes public enum values used with getting Windows network
    /// </summary>
    public enum ResourceDisplaytype
    {
        /// <summary>
        /// Generic
        /// </summary>
        Generic = 0x0,

        /// <summary>
        /// Domain
        /// </summary>
        Domain = 0x01,

        /// <summary>
        /// Server
        /// </summary>
        Server = 0x2,

        /// <summary>
        /// Share
        /// </summary>
        Share = 0x3,

        /// <summary>
        /// File
        /// </summary>
        File = 0x4,

        /// <summary>
        /// Group
        /// </summary>
        Group = 0x5,

        /// <summary>
        /// Network
        /// </summary>
        Network = 0x6,

        /// <summary>
        /// Root
        /// </summary>
        Root = 0x7,

        /// <summary>
        /// ShareAdmin
        /// </summary>
        Shareadmin = 0x8,

        /// <summary>
        /// Directory
        /// </summary>
        Directory = 0x9,

        /// <summary>
        /// Tree
        /// </summary>
        Tree = 0xa,

        /// <summary>
        /// NDSContainer
        /// </summary>
        Ndscontainer = 0xb
    }

    /// <summary>
    /// Exposes public enum values used with getting Windows network
    /// </summary>
    public enum ResourceScope
    {
        /// <summary>
        /// Connected
        /// </summary>
        Connected = 0x01,

        /// <summary>
        /// GlobalNetwork
        /// </summary>
        GlobalNetwork = 0x02,

        /// <summary>
        /// Remembered
        /// </summary>
        Remembered = 0x3,

        /// <summary>
        /// Recent
        /// </summary>
        Recent = 0x4,

        /// <summary>
        /// Context
        /// </summary>
        Context = 0x5
    }


    /// <summary>
    /// Specifies the type of network resource
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// Any
        /// </summary>
        Any = 0x0,

        /// <summary>
        /// Disk resource
        /// </summary>
        Disk = 0x01,

        /// <summary>
        /// Print resource
        /// </summary>
        Print = 0x02,

        /// <summary>
        /// Reserved
        /// </summary>
        Reserved = 0x08
    }

}
