using System;
using System.IO;
using System.Reflection;

/// <summary>
/// A simple helper for AppData files.
/// </summary>
public class AppDataFile
{
    /// <summary>
    /// The exe folder will be created inside this folder, which is in Appdata subfolder
    /// </summary>
    public const string RootDirectory = "weldeDor";

    /// <summary>
    /// Name is joined under Directory as given; no separators are stripped, so a name with a
    /// subfolder path would point below a folder the constructors never create.
    /// </summary>
    private readonly string m_Name;
    private int m_VersionFieldCount;
    private readonly bool m_UseRoamingAppData;

    /// <summary>
    /// Returns the Application Data Directory
    /// </summary>
    public string Directory
    {
        get
        {
            string directory;
            if (m_UseRoamingAppData)
                directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), RootDirectory);
            else
                directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), RootDirectory);

            if (VersionFieldCount == 0)
                directory = Path.Combine(directory, Assembly.GetEntryAssembly().GetName().Name, "_current");
            else
                directory = Path.Combine(directory, Assembly.GetEntryAssembly().GetName().Name + "\\" + Assembly.GetEntryAssembly().GetName().Version.ToString(VersionFieldCount));

            return directory;
        }
    }

    /// <summary>
    /// Clamps the stored count into 0..4 on each read, because Version.ToString throws for counts
    /// above the number of defined fields; a build versioned 1.4 still throws at a count of 3 or 4.
    /// </summary>
    public int VersionFieldCount
    {
        get
        {
            if (m_VersionFieldCount < 0)
                m_VersionFieldCount = 0;

            if (m_VersionFieldCount > 4)
                m_VersionFieldCount = 4;

            return m_VersionFieldCount;
        }
    }

    public string Name
    {
        get
        {
            return m_Name;
        }
    }

    /// <summary>
    /// Returns the full name of this version of the file.
    /// </summary>
    public string FullName
    {
        get
        {
            return Path.Combine(Directory, m_Name);
        }
    }

    public bool UseRoamingAppData
    {
        get
        {
            return m_UseRoamingAppData;
        }
    }

    /// <summary>
    /// Constructs a new AppDataFile instance
    /// </summary>
    /// <param name="name">File Name</param>
    /// <param name="versionFieldCount">specifies how many fields of the version number should be used for the subfolder. 
    ///     If set to 0, _current is used like for new ClickOnce-Deployments. 
    ///     Visible only for Debugging! Use 0 in production code!</param>
    /// <param name="useRoamingAppData"></param>
    public AppDataFile(string name, int versionFieldCount = 0, bool useRoamingAppData = false)
    {
        // Directory is evaluated only after all three fields are set, because the path depends on
        // both the version count and the roaming flag.
        m_Name = name;
        m_VersionFieldCount = versionFieldCount;
        m_UseRoamingAppData = useRoamingAppData;

        // The folder is created eagerly so callers can write to FullName at once. CreateDirectory
        // also builds missing parents and does nothing if the folder exists.
        if (!System.IO.Directory.Exists(Directory))
            System.IO.Directory.CreateDirectory(Directory);
    }

    /// <summary>
    /// Constructs a new AppDataFile instance
    /// </summary>
    /// <param name="name">File Name</param>
    /// <param name="versionFieldCount">
    ///     specifies how many fields of the version number should be used for the subfolder. 
    ///     If set to 0, _current is used like for new ClickOnce-Deployments. 
    ///     Visible only for Debugging! Use 0 in production code!
    ///</param>
    public AppDataFile(string name, int versionFieldCount = 0)
    {
        // A call with just a name matches the overload that takes only a name, so the optional
        // defaults here apply only when a count is passed.
        m_Name = name;
        m_VersionFieldCount = versionFieldCount;
        m_UseRoamingAppData = false;

        if (!System.IO.Directory.Exists(Directory))
            System.IO.Directory.CreateDirectory(Directory);
    }

    /// <summary>
    /// Constructs a new AppDataFile instance
    /// </summary>
    /// <param name="name">File Name</param>
    /// <param name="useRoamingAppData">
    ///     if set to true, the file will be stored under %AppData%/weldeDor/./&lt;name&gt;, 
    ///     otherwise under %LocalAppData%/weldeDor/./&lt;name&gt;.
    ///</param>
    public AppDataFile(string name, bool useRoamingAppData = false)
    {
        m_Name = name;
        m_VersionFieldCount = 0;
        m_UseRoamingAppData = useRoamingAppData;

        if (!System.IO.Directory.Exists(Directory))
            System.IO.Directory.CreateDirectory(Directory);
    }

    /// <summary>
    /// Constructs a new AppDataFile instance
    /// </summary>
    /// <param name="name">File Name</param>
    public AppDataFile(string name)
    {
        m_Name = name;
        m_VersionFieldCount = 0;
        m_UseRoamingAppData = false;

        if (!System.IO.Directory.Exists(Directory))
            System.IO.Directory.CreateDirectory(Directory);
    }

    /// <summary>
    /// Determines wether the file exists
    /// </summary>
    /// <returns>True if the file exists. False otherwise.</returns>
    public bool Exists()
    {
        return System.IO.File.Exists(FullName);
    }

    /// <summary>
    /// Deletes the file from the current folder
    /// </summary>
    /// <returns>True if the file was deleted or does not exist / false if it can't be deleted</returns>
    public bool Delete()
    {
        try
        {
            // A missing file counts as success, so calling Delete twice still returns true.
            if (!this.Exists())
                return true;

            System.IO.File.Delete(this.FullName);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
