using System;
using System.Reflection;

namespace pymeClient.entities.orm.essentials
{
  /// <summary>
  /// Plain holder with no validation: every setter stores the value as given, so null or empty
  /// strings pass through unchanged. Inside this namespace the name Version resolves to this class
  /// rather than System.Version.
  /// </summary>
  [Obfuscation(Exclude = true)]
  public class Version
  {
    /// <summary>
    /// Name 
    /// </summary>
    private String name;
    
    /// <summary>
    /// VersionAPP 
    /// </summary>
    private String versionAPP;
    
    /// <summary>
    /// VersionBD 
    /// </summary>
    private String versionDB;

    /// <summary>
    /// Dist 
    /// </summary>
    private int dist;
    
    /// <summary>
    /// Newest 
    /// </summary>
    private String newest;
    
    /// <summary>
    /// FixLog 
    /// </summary>
    private String fixLog;
    
    /// <summary>
    /// Description 
    /// </summary>
    private String description;
    
    /// <summary>
    /// releaseDate
    /// </summary>
    private DateTime releaseDate;

    /// <summary>
    /// Nombre de la variable: Name
    /// </summary>
    public String Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: VersionApp
    /// </summary>
    public String VersionApp
    {
      // This and VersionDb are kept as text and never parsed here; ordering versions needs
      // parsing, since ordinal text comparison puts "10" before "9".
      get
      {
        return this.versionAPP;
      }
      set
      {
        this.versionAPP = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: Dist
    /// </summary>
    public int Dist
    {
      // Reads 0 when never set.
      get
      {
        return this.dist;
      }
      set
      {
        this.dist = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: Newest
    /// </summary>
    public String Newest
    {
      get
      {
        return this.newest;
      }
      set
      {
        this.newest = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: FixLog
    /// </summary>
    public String FixLog
    {
      get
      {
        return this.fixLog;
      }
      set
      {
        this.fixLog = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: Description
    /// </summary>
    public String Description
    {
      get
      {
        return this.description;
      }
      set
      {
        this.description = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: VersionDb
    /// </summary>
    public String VersionDb
    {
      get
      {
        return this.versionDB;
      }
      set
      {
        this.versionDB = value;
      }
    }

    /// <summary>
    /// Nombre de la variable: releaseDate
    /// </summary>
    public DateTime ReleaseDate
    {
      // Reads DateTime.MinValue when never set, so an unset date cannot be told apart from that
      // value.
      get
      {
        return this.releaseDate;
      }
      set
      {
        this.releaseDate = value;
      }
    }
  }
}
