/*
 * Gives the program one shared store of settings, file paths, unit constants and model catalogues,
 * created on first use of Instance and kept for the life of the process. The constructor works out
 * the per-user folders, creates any that are missing and merges an optional default model library.
 * ReadXML then replaces the profile with the saved one and loads the aircraft-config and tanker
 * databases, so the database lookups depend on it having run first. The property wrappers read and
 * write the serialized Parameters object, and the model-list getters fill in built-in defaults
 * whenever a list is empty. WriteXML saves the profile and both databases through XmlSerializer.
 * Tanker entries are turned into AiTanker objects and back by GetTankerFromDatabase and
 * AddTankerToDatabase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PayloadManagerX
{
    /// <summary>
    /// Singleton: the constructor is private, so every caller goes through Instance and shares one
    /// object and one Parameters profile.
    /// </summary>
    public class Definitions
    {

        /// <summary>
        /// ReadXML compares this with the configVersion stored in a saved profile. Any mismatch
        /// discards the saved settings, so changing it resets every user's profile on the next
        /// load.
        /// </summary>
        public static String configVersion = "17";

        //set this variables to match the version compiled
        public static String simName = "P3D";
        /// <summary>
        /// Appended to the config folder name and to both database file names, so builds with
        /// different suffixes keep separate files side by side.
        /// </summary>
        public static String configDirSuffix = "_P3D_V5";

        /// <summary>
        /// Backing field for Instance. It stays null until the first access.
        /// </summary>
        private static Definitions instance;
        /// <summary>
        /// The whole persisted profile. Every settings property below reads and writes through it,
        /// and ReadXML may replace it wholesale, so references to its lists taken before a load can
        /// go stale.
        /// </summary>
        private Parameters values;

        // external constants

         public static uint createId = 9999999;

        // definitions of fuel tank indexes
        public static String[] fueltankdefs = {"center1", "center2", "center3", "leftmain", "leftaux", "lefttip", "rightmain", "rightaux", "righttip", "external1", "external2"};

        // Gravitation in feet per second
        public static double gInFtPerSec = 29.52756;

        // CSV import/export
        public static char CsvChar = ';';

        // SimConnect Object creation

        public static int NetworkTimeout = 60;

        // unit definitions

        public static double NmInFeet = 6076.12;
        /// <summary>
        /// The value in FeetPerSecondInKnots is the reciprocal of KnotsInFeetPerSecond: 1 / 1.68781
        /// ≈ 0.592484.
        /// </summary>
        public static double NmInMeters = 1852;
        public static double FeetInMeters = 0.3048;
        public static double KnotsInFeetPerSecond = 1.68781;
        public static double FeetPerSecondInKnots = 0.592484;
        public static double GalInLbs = 8.3453;

        // Model lists

        public static DrogueModel[] DrogueModels =
        {
            new DrogueModel("None", 100.00, 20.0),
            new DrogueModel("FlyingBoom", 47.50, 26.90),
            new DrogueModel("ProbeAndDrogue", 69.00, 18.80)
        };

        /// <summary>
        /// Each entry passes a title and two numbers to the ProbeModel constructor, in the same
        /// shape as DrogueModels above.
        /// </summary>
        public static ProbeModel[] ProbeModels =
        {
            new ProbeModel("None", 3.50, 2.40),
            new ProbeModel("JetProbe", 3.50, 2.40),
            new ProbeModel("HeliProbe", 31.50, 0.00)
        };

        /// <summary>
        /// Axis names as plain strings, in a fixed order from X to Rz.
        /// </summary>
        public static String[] JoystickAxis = { "XAxis", "YAxis", "ZAxis", "RxAxis", "RyAxis", "RzAxis" };

        // variables

        public String version;

        /// <summary>
        /// Ends with a directory separator once the constructor has finished, so file names can be
        /// appended to it directly.
        /// </summary>
        public String configPath;
        public String configFile;
        public String acConfigFile;
        public String tankerDatabaseFile;
        public String passengerTexturePath;
        public String texturePoolPath;
        /// <summary>
        /// Kept as a DirectoryInfo so the constructor can test Exists and call Create on it.
        /// </summary>
        public DirectoryInfo interopPollPath;
        /// <summary>
        /// Path of the append-only log that logIt writes.
        /// </summary>
        public String logFileName;
        public String documentsPath;

        /// <summary>
        /// A fixed en-US culture, so number formatting does not follow the machine's regional
        /// settings. With en-US the decimal separator is always '.'.
        /// </summary>
        public System.Globalization.CultureInfo culture;
        public System.Globalization.NumberFormatInfo numberFormat;

        /// <summary>
        /// A settable string field with no default assigned.
        /// </summary>
        public String defaultPath;

        /// <summary>
        /// Created or loaded only in ReadXML and null before that. GetConfigFromDatabase,
        /// AddConfigToDatabase and WriteAcConfigDB all dereference it.
        /// </summary>
        public AircraftConfigDatabase acConfigDB;

        /// <summary>
        /// Created or loaded only in ReadXML. The tanker lookup, add, remove and write methods all
        /// dereference it.
        /// </summary>
        public AiTankerDatabase tankerDatabase;

        /// <summary>
        /// Private, so Instance is the only way to build it. It has file-system side effects: it
        /// creates the documents, config and Interop folders if they are missing, and it may read
        /// the default library.
        /// </summary>
        private Definitions()
        {
            // Builds the version as Major "." two-digit Minor " b" two-digit Build. For an
            // assembly version 1.5.3 this gives "1.05 b03".
            version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major + "." +
                make2Digits(System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor) + " b" +
                make2Digits(System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build);
            // A fresh profile stamped with the current version. ReadXML may later replace it with
            // the saved one.
            values = new Parameters();
            values.configVersion = configVersion;

            culture = new System.Globalization.CultureInfo("en-US");
            numberFormat = culture.NumberFormat;

           // The per-user documents folder. It is created if missing, and the separator is added
           // after the existence check.
           documentsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + "PayloadManagerX Files";
            if (!Directory.Exists(documentsPath))
            {
                Directory.CreateDirectory(documentsPath);
            }
            
            documentsPath = documentsPath + Path.DirectorySeparatorChar;

            // The per-user config folder under local application data, named with configDirSuffix.
            configPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar +
                "MELBETRA_SI" + Path.DirectorySeparatorChar + "PayloadManagerX" + configDirSuffix;
            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
            }
            configPath = configPath + Path.DirectorySeparatorChar;
            configFile = configPath + Path.DirectorySeparatorChar + "PayloadManagerX_DefaultProfile.xml";
            // Both database files sit in the documents folder rather than the config folder, and
            // their names carry configDirSuffix.
            acConfigFile = Path.Combine(documentsPath, "Pmx_Aircraft_Config_DB" + configDirSuffix + ".xml");
            tankerDatabaseFile = Path.Combine(documentsPath, "Pmx_Tanker_DB" + configDirSuffix + ".xml");
            // These two passenger texture paths are joined onto the Personal folder and use
            // backslashes inside the literal.
            texturePoolPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar +
                "Prepar3D V5 Add-ons\\Melbetra-SI PayloadManagerX_P3D_V5\\PMX_Passengers\\texturepool";
            passengerTexturePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar +
                "Prepar3D V5 Add-ons\\Melbetra-SI PayloadManagerX_P3D_V5\\PMX_Passengers\\texture";
            // Created if missing, so later code can rely on the folder existing.
            interopPollPath = new DirectoryInfo(Path.Combine(documentsPath, "Interop"));
            if (!interopPollPath.Exists)
            {
                interopPollPath.Create();
            }

            // A relative name, so it is looked up in the process's current working directory. The
            // merge runs against the fresh profile built just above.
            String defaultLibrary = "PMX_Default_Library.xml";
            if (File.Exists(defaultLibrary)) MergeModelLists(defaultLibrary);
        }

        /// <summary>
        /// The first access runs the constructor with its folder creation and library merge. Every
        /// later access returns that same object.
        /// </summary>
        public static Definitions Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Definitions();
                }
                return instance;
            }
        }

        /// <summary>
        /// This and the following properties are plain pass-throughs to the matching Parameters
        /// field. They are therefore saved by WriteXML and replaced by ReadXML.
        /// </summary>
        public String SimObjectsDir
        {
            get { return values.simObjectsDir; }
            set { values.simObjectsDir = value; }
        }

        public List<String> TankerModels
        {
            get { return values.tankerModels; }
            set { values.tankerModels = value; }
        }

        public bool MessageWindow
        {
            get { return values.messageWindow; }
            set { values.messageWindow = value; }
        }

        public bool AutoLatch
        {
            get { return values.autoLatch; }
            set { values.autoLatch = value; }
        }
        public bool Autostart
        {
            get { return values.pAutoStart; }
            set { values.pAutoStart = value; }
        }
        public bool AutoMinimize
        {
            get { return values.pAutoMinimize; }
            set { values.pAutoMinimize = value; }
        }

        /// <summary>
        /// A getter with a side effect: an empty list gets a single "Cargo_pod" entry weighing
        /// 5500.0 before it is returned. A list that was emptied is therefore refilled on the next
        /// read.
        /// </summary>
        public List<PayloadModel> PayloadModels
        {
            get
            {
                if (values.payloadModels.Count == 0)
                {
                    PayloadModel m = new PayloadModel();
                    m.title = "Cargo_pod";
                    m.weight = 5500.0;
                    values.payloadModels.Add(m);
                }

                return values.payloadModels;
            }

            set { values.payloadModels = value; }
        }

        /// <summary>
        /// An empty list is seeded with 20 defaults. There are five female and five male titles at
        /// 110.0 and 150.0, each once plain and once with a "_static" suffix.
        /// </summary>
        public List<PayloadModel> PassengerModels
        {
            get { 
                if(values.passengerModels.Count == 0)
                {
                    values.passengerModels.Add(new PayloadModel("passenger_female1", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female2", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female3", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female4", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female5", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male1", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male2", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male3", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male4", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male5", 150.0));

                    values.passengerModels.Add(new PayloadModel("passenger_female1_static", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female2_static", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female3_static", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female4_static", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_female5_static", 110.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male1_static", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male2_static", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male3_static", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male4_static", 150.0));
                    values.passengerModels.Add(new PayloadModel("passenger_male5_static", 150.0));
                }
                return values.passengerModels; 
            }
            set { values.passengerModels = value;}
        }

        /// <summary>
        /// An empty list is seeded with 8 defaults: four titles, each plain and with a "_static"
        /// suffix. The female entries weigh 120.0 and the male entries 150.0.
        /// </summary>
        public List<PayloadModel> PilotModels
        {
            get
            {
                if(values.pilotModels.Count==0)
                {
                    values.pilotModels.Add(new PayloadModel("pilot_female1", 120.0));
                    values.pilotModels.Add(new PayloadModel("pilot_female4", 120.0));
                    values.pilotModels.Add(new PayloadModel("pilot_male1", 150.0));
                    values.pilotModels.Add(new PayloadModel("pilot_male2", 150.0));

                    values.pilotModels.Add(new PayloadModel("pilot_female1_static", 120.0));
                    values.pilotModels.Add(new PayloadModel("pilot_female4_static", 120.0));
                    values.pilotModels.Add(new PayloadModel("pilot_male1_static", 150.0));
                    values.pilotModels.Add(new PayloadModel("pilot_male2_static", 150.0));

                }
                return values.pilotModels;
            }
            set { values.pilotModels = value;}
        }

        /// <summary>
        /// An empty list is seeded with four coloured jumper entries at 180.0, each built with the
        /// three-argument PayloadModel constructor.
        /// </summary>
        public List<PayloadModel> JumperModels
        {
            get
            {
                if (values.jumperModels.Count == 0)
                {
                    values.jumperModels.Add(new PayloadModel("Jumper_Green", 180.0, true));
                    values.jumperModels.Add(new PayloadModel("Jumper_Blue", 180.0, true));
                    values.jumperModels.Add(new PayloadModel("Jumper_Red", 180.0, true));
                    values.jumperModels.Add(new PayloadModel("Jumper_Yellow", 180.0, true));
                }
                return values.jumperModels;
            }
            set { values.jumperModels = value; }
        }

        /// <summary>
        /// A null or empty stored value is replaced by the default name and written back into the
        /// profile, so it is persisted on the next WriteXML.
        /// </summary>
        public String JumperAvatar
        {
            get {
                if (values.jumperAvatar==null || values.jumperAvatar.Length == 0) values.jumperAvatar = "PMX Avatar Sky Diver";
                return values.jumperAvatar; 
            }
            set { values.jumperAvatar = value; }
        }
        /// <summary>
        /// Read by ChuteColor. IDs 1 to 3 pick a colour and any other value gives blue.
        /// </summary>
        public int  ChuteColorID
        {
            get { return values.chuteColorID; }
            set { values.chuteColorID = value; }
        }
        /// <summary>
        /// Read by AvatarColor, with the same 1 to 3 mapping and blue otherwise.
        /// </summary>
        public int JumperAvatarColorID
        {
            get { return values.jumperAvatarColorID; }
            set { values.jumperAvatarColorID = value; }
        }
        public bool JumperAvatarNoHelmet
        {
            get { return values.jumperAvatarNoHelmet; }
            set { values.jumperAvatarNoHelmet = value; }
        }
        /// <summary>
        /// Read by JumperAvatarType, where only 1 changes the result.
        /// </summary>
        public int JumperAvatarTypeID
        {
            get { return values.jumperAvatarTypeID; }
            set { values.jumperAvatarTypeID = value; }
        }
        public bool JumperAvatarAutoCam
        {
            get { return values.jumperAvatarAutoCam; }
            set { values.jumperAvatarAutoCam = value; }
        }

        public bool ReplaceLandedJumpers
        {
            get { return values.replaceLandedJumpers; }
            set { values.replaceLandedJumpers = value; }
        }
        public bool ShowJumperStatus
        {
            get { return values.showJumperStatus; }
            set { values.showJumperStatus = value; }
        }

        /// <summary>
        /// Lists are searched in a fixed order: cargo, passengers, pilots, jumpers. The first
        /// exact, case-sensitive title match wins, and null comes back if no list has the title.
        /// The result is always a new object, so changing it never alters the catalogue entry.
        /// </summary>
        public PayloadModel GetNewPayloadModel(String title)
        {
            // Searches through the properties, so the default models are found on a fresh profile.
            foreach(PayloadModel pm in PayloadModels)
            {
                // Cargo copies keep the template's rigid and isDroppable flags.
                if(pm.title.Equals(title))
                {
                    PayloadModel np = new PayloadModel();
                    np.title = pm.title;
                    np.weight = pm.weight;
                    np.rigid = pm.rigid;
                    np.isDroppable = pm.isDroppable;
                    return np;
                }
            }
            foreach(PayloadModel ps in PassengerModels)
            {
                if (ps.title.Equals(title))
                {
                    // Passenger and pilot copies are forced to rigid = true and do not copy
                    // isDroppable.
                    PayloadModel ns = new PayloadModel();
                    ns.title = ps.title;
                    ns.weight = ps.weight;
                    ns.rigid = true;
                    return ns;
                }
            }
            foreach (PayloadModel ps in PilotModels)
            {
                if (ps.title.Equals(title))
                {
                    PayloadModel ns = new PayloadModel();
                    ns.title = ps.title;
                    ns.weight = ps.weight;
                    ns.rigid = true;
                    return ns;
                }
            }
            foreach (PayloadModel pm in JumperModels)
            {
                if (pm.title.Equals(title))
                {
                    // Jumper copies are forced rigid, marked isJumper, and keep the template's
                    // isDroppable.
                    PayloadModel np = new PayloadModel();
                    np.title = pm.title;
                    np.weight = pm.weight;
                    np.rigid = true;
                    np.isJumper = true;
                    np.isDroppable = pm.isDroppable;
                    return np;
                }
            }

            return null;
        }

        // store xml

        public void WriteXML()
        {
            // Saves the profile first, then the aircraft-config and tanker databases. All three
            // files are overwritten, not appended.
            XmlSerializer serializer = new XmlSerializer(typeof(Parameters));
            StreamWriter writer = new StreamWriter(configFile);
            serializer.Serialize(writer, values);
            writer.Close();
            WriteAcConfigDB();
            WriteTankerDB();
        }

        // load xml

        public void ReadXML()
        {
            // Without a profile file the current values stay as they are, including anything the
            // constructor merged from the default library.
            if (File.Exists(configFile))
            {
                // A loaded profile replaces values completely. Model entries merged by the
                // constructor are lost unless the saved file also holds them.
                XmlSerializer serializer = new XmlSerializer(typeof(Parameters));
                using (StreamReader reader = new StreamReader(configFile))
                    values = (Parameters)serializer.Deserialize(reader);

                // A missing or different version discards the loaded profile. For example, a file
                // stamped "16" read while configVersion is "17" leaves a fresh default profile.
                if (values.configVersion == null || !values.configVersion.Equals(configVersion))
                {
                    values = new Parameters();
                    values.configVersion = configVersion;
                }
            }

            // A successful load replaces any database already in memory. The file is not merged
            // into it.
            if (File.Exists(acConfigFile))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AircraftConfigDatabase));
                using (StreamReader reader = new StreamReader(acConfigFile))
                    acConfigDB = (AircraftConfigDatabase)serializer.Deserialize(reader);
            }

            // Covers a missing file and a deserializer that produced null, so later code can
            // always iterate configs.
            if (acConfigDB == null)
            {
                acConfigDB = new AircraftConfigDatabase();
                acConfigDB.configs = new List<AircraftConfig>();
            }

           // tanker db

            if (File.Exists(tankerDatabaseFile))
            {
                // The tanker database is handled the same way as the aircraft-config database
                // above.
                XmlSerializer serializer = new XmlSerializer(typeof(AiTankerDatabase));
                using (StreamReader reader = new StreamReader(tankerDatabaseFile))
                    tankerDatabase = (AiTankerDatabase)serializer.Deserialize(reader);
            }

            // Both lists are created so the lookup and add methods can iterate without null
            // checks.
            if (tankerDatabase == null)
            {
                tankerDatabase = new AiTankerDatabase();
                tankerDatabase.aiTankers = new List<AiTankerDataset>();
                tankerDatabase.tankerTemplates = new List<AiTankerTemplate>();
            }

        }

        /// <summary>
        /// Opens the file in append mode on every call and closes it straight away, so each line is
        /// on disk when the method returns.
        /// </summary>
        public void logIt(String s)
        {
            using (StreamWriter outputFile = new StreamWriter(logFileName, true))
            {
                DateTime dtt = System.DateTime.Now;
                // The milliseconds are padded to three digits: 5 ms is written as ".005" after the
                // default-formatted time.
                outputFile.WriteLine(dtt + "." + dtt.Millisecond.ToString("D3") + " : " + s);
            }
        }

        /// <summary>
        /// Pads values 0 to 9 with one leading zero, so 7 gives "07". Values of 10 or more are
        /// returned unchanged, so 12 gives "12" and 123 gives "123".
        /// </summary>
        public static String make2Digits(int val)
        {
            String s = "" + val;
            if (val < 10)
            {
                s = "0" + s;
            }

            return s;
        }

        /// <summary>
        /// Returns the first config whose title matches exactly, with a case-sensitive comparison.
        /// It returns null when none does.
        /// </summary>
        public AircraftConfig GetConfigFromDatabase(String title)
        {
            foreach(AircraftConfig cfg in acConfigDB.configs)
            {
                if (cfg.title.Equals(title)) return cfg;
            }

            return null;
        }

        /// <summary>
        /// Replaces by title. The first existing entry with the same title is removed, and the new
        /// one is appended at the end of the list.
        /// </summary>
        public void AddConfigToDatabase(AircraftConfig cfg)
        {

            foreach (AircraftConfig c in acConfigDB.configs)
            {
                if (cfg.title.Equals(c.title))
                {
                    // Removing from the list while it is being enumerated would make the next step
                    // of the foreach throw InvalidOperationException. The break right after the
                    // Remove avoids that, and it also means only the first duplicate is removed.
                    acConfigDB.configs.Remove(c);
                    break;
                }
            }
            acConfigDB.configs.Add(cfg);
        }

        /// <summary>
        /// Overwrites the aircraft-config file from acConfigDB.
        /// </summary>
        public void WriteAcConfigDB()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(AircraftConfigDatabase));
            StreamWriter writer = new StreamWriter(acConfigFile);
            serializer.Serialize(writer, acConfigDB);
            writer.Close();
        }

        // Tanker db

        public AiTanker GetTankerFromDatabase(String guid)
        {
            // Tankers are matched by their guid string exactly. Null is returned if no dataset
            // matches.
            foreach (AiTankerDataset td in tankerDatabase.aiTankers)
            {
                if (td.guid.Equals(guid))
                {
                    // DrogueModels is used by position: 0 is None, 1 is FlyingBoom, 2 is
                    // ProbeAndDrogue. A null probeTitle or None's title gives None, FlyingBoom's
                    // title gives 1, and any other title gives 2.
                    DrogueModel dm = DrogueModels[0];
                    if (td.probeTitle != null)
                    {
                        if(td.probeTitle.Equals(Definitions.DrogueModels[1].title))
                        {
                            dm = DrogueModels[1];
                        }
                        else if (!td.probeTitle.Equals(Definitions.DrogueModels[0].title))
                        {
                            dm = DrogueModels[2];
                        }
                    }
                    // The start coordinates go into the constructor and are then also written into
                    // startLocation below.
                    AiTanker newTanker = new AiTanker(td.guid, td.nameId, td.aircraftTitle,
                        td.startPoint.latitude, td.startPoint.longitude, td.startPoint.altitude,
                        dm, td.refPosFB, td.refPosUD, td.refPosLR, td.probeDiameter, td.flowRate);
                    newTanker.startLocation.Latitude = td.startPoint.latitude;
                    newTanker.startLocation.Longitude = td.startPoint.longitude;
                    newTanker.startLocation.Altitude = td.startPoint.altitude;
                    // Convert.ToUInt32 throws OverflowException for a negative speed or one above
                    // the uint range.
                    newTanker.startLocation.Airspeed = Convert.ToUInt32(td.startPoint.speed);
                    // -1.0 marks the heading as not yet known. The route loop replaces it from the
                    // first waypoint, and with an empty route it stays -1.0.
                    newTanker.startLocation.Heading = -1.0;
                    newTanker.startLocation.OnGround = 0;
                    // This is called before the loop because the loop reads newTanker.startLoc to
                    // compute the bearing.
                    newTanker.UpdateStartLoc();

                    foreach (AiTankerWaypoint wp in td.route)
                    {                        
                        GeoLocation loc = new GeoLocation(wp.latitude, wp.longitude, wp.altitude);
                        // Only the first waypoint passes this test. It sets the heading as the
                        // bearing from the start to that waypoint, and it sets the start airspeed
                        // and routeSpeed from that waypoint's speed.
                        if (newTanker.startLocation.Heading == -1.0)
                        {
                            newTanker.startLocation.Heading = GeoCalc.degreeBearing(newTanker.startLoc, loc);
                            newTanker.startLocation.Airspeed = Convert.ToUInt32(wp.speed);
                            newTanker.routeSpeed = wp.speed;
                        }
                        // Every waypoint keeps its own stored speed, even though only the first
                        // one sets routeSpeed.
                        loc.Speed = wp.speed;
                        newTanker.route.Add(loc);
                    }


                    return newTanker;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes the first dataset whose guid matches the tanker's guid. The break stops the
        /// enumeration straight after the removal.
        /// </summary>
        public void RemoveTankerFromDatabase(AiTanker tanker)
        {
            foreach (AiTankerDataset td in tankerDatabase.aiTankers)
            {
                if (td.guid.Equals(tanker.guid.ToString()))
                {
                    tankerDatabase.aiTankers.Remove(td);
                    break;
                }
            }
        }

        /// <summary>
        /// Inserts or updates by guid. An existing dataset is reused and its fields are overwritten
        /// in place. A new dataset is appended only when no guid matched.
        /// </summary>
        public void AddTankerToDatabase(AiTanker tanker)
        {
            AiTankerDataset newTanker = new AiTankerDataset();
            newTanker.guid = tanker.guid.ToString();
            bool newEntry = true;

            // see if we already have this tanker in db

            foreach (AiTankerDataset td in tankerDatabase.aiTankers)
            {
                if (td.guid.Equals(tanker.guid.ToString()))
                {
                    newEntry = false;
                    newTanker = td;
                    break;
                }
            }

            // The start point and the route are rebuilt from scratch each time, so waypoints saved
            // earlier are replaced, not merged.
            newTanker.nameId = tanker.atcID;
            newTanker.aircraftTitle = tanker.title;
            newTanker.startPoint = new AiTankerWaypoint();
            newTanker.startPoint.latitude = tanker.startLoc.Latitude;
            newTanker.startPoint.longitude = tanker.startLoc.Longitude;
            newTanker.startPoint.altitude = tanker.startLoc.Altitude;
            newTanker.startPoint.speed = tanker.startLoc.Speed;
            newTanker.route = new List<AiTankerWaypoint>();
            foreach (GeoLocation loc in tanker.route)
            {
                AiTankerWaypoint wp = new AiTankerWaypoint();
                wp.latitude = loc.Latitude;
                wp.longitude = loc.Longitude;
                wp.altitude = loc.Altitude;
                // Every waypoint is written with the tanker's single routeSpeed, not with a speed
                // from each location.
                wp.speed = tanker.routeSpeed;
                newTanker.route.Add(wp);
            }
            if(tanker.FuelSystem!=null)
            {
                // When FuelSystem is null, an updated dataset keeps the probeTitle it already had.
                // GetTankerFromDatabase maps a null probeTitle to the first drogue model.
                newTanker.probeTitle = tanker.FuelSystem.title;
            }

            newTanker.refPosFB = tanker.refPosFB;
            newTanker.refPosUD = tanker.refPosUD;
            newTanker.refPosLR = tanker.refPosLR;
            newTanker.probeDiameter = tanker.probeDiameter;
            newTanker.flowRate = tanker.flowRate;

            if (newEntry) tankerDatabase.aiTankers.Add(newTanker);
        }

        /// <summary>
        /// Overwrites the tanker database file from tankerDatabase.
        /// </summary>
        public void WriteTankerDB()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(AiTankerDatabase));
            StreamWriter writer = new StreamWriter(tankerDatabaseFile);
            serializer.Serialize(writer, tankerDatabase);
            writer.Close();
        }

        // functions

        public bool IsModelAPassenger( String title)
        {
            // Checks only the passenger list, with an exact case-sensitive title match. Reading
            // PassengerModels seeds the defaults if the list is empty.
            foreach (PayloadModel p in PassengerModels)
            {
                if (p.title.Equals(title)) return true;
            }

            return false;

        }

        /// <summary>
        /// Only title and weight are written for cargo, passengers and pilots. Jumpers and the
        /// rigid and droppable flags are not saved. MergeModelLists can read the file back.
        /// </summary>
        internal void SaveModelLists(String fileName)
        {
            // Dumps Parameter data to xml file for easier editing
            Import.ModelDefinitionList modelDefList = new Import.ModelDefinitionList();

            // Cargo

            modelDefList.MyObjects = new List<Import.ModelDefinition>();
            // Reading through the properties means an empty list is written with its seeded
            // defaults.
            foreach (PayloadModel pm in PayloadModels)
            {
                Import.ModelDefinition modelDef = new Import.ModelDefinition();

                modelDef.title = pm.title;
                modelDef.weight = pm.weight;
                modelDefList.MyObjects.Add(modelDef);
            }

            // Passengers

            modelDefList.Passengers = new List<Import.ModelDefinition>();
            foreach (PayloadModel pm in PassengerModels)
            {
                Import.ModelDefinition modelDef = new Import.ModelDefinition();

                modelDef.title = pm.title;
                modelDef.weight = pm.weight;
                modelDefList.Passengers.Add(modelDef);
            }

            // Pilots

            modelDefList.Pilots = new List<Import.ModelDefinition>();
            foreach (PayloadModel pm in PilotModels)
            {
                Import.ModelDefinition modelDef = new Import.ModelDefinition();

                modelDef.title = pm.title;
                modelDef.weight = pm.weight;
                modelDefList.Pilots.Add(modelDef);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Import.ModelDefinitionList));
            StreamWriter writer = new StreamWriter(fileName);
            serializer.Serialize(writer, modelDefList);
            writer.Close();
        }

        /// <summary>
        /// Adds only entries whose title is not already in the matching list. An existing title
        /// keeps its current weight: a file entry "passenger_male1" at 200 is skipped while the
        /// list already holds it at 150.
        /// </summary>
        internal void MergeModelLists(String fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Import.ModelDefinitionList));
            Import.ModelDefinitionList modelDefList;
            using (StreamReader reader = new StreamReader(fileName))
                modelDefList = (Import.ModelDefinitionList)serializer.Deserialize(reader);

            // Cargo

            if (modelDefList.MyObjects != null)
            {
                // A section that is missing from the file deserializes to null and is skipped.
                foreach (Import.ModelDefinition md in modelDefList.MyObjects)
                {
                    bool ex = false;
                    // Reading the property seeds the defaults first if the list is empty, so file
                    // entries are added after the defaults.
                    foreach (PayloadModel pm in PayloadModels)
                    {
                        if (pm.title.Equals(md.title))
                        {
                            ex = true;
                            break;
                        }
                    }

                    if (!ex)
                    {
                        PayloadModels.Add(new PayloadModel(md.title, md.weight));
                    }
                }
            }

            // Passengers

            if (modelDefList.Passengers != null)
            {
                // Passengers are merged by the same title test as cargo.
                foreach (Import.ModelDefinition md in modelDefList.Passengers)
                {
                    bool ex = false;
                    foreach (PayloadModel pm in PassengerModels)
                    {
                        if (pm.title.Equals(md.title))
                        {
                            ex = true;
                            break;
                        }
                    }

                    if (!ex)
                    {
                        PassengerModels.Add(new PayloadModel(md.title, md.weight));
                    }
                }
            }

           // Pilots

            if (modelDefList.Pilots != null)
            {
                // Pilots are merged by the same title test. Jumper models are never merged.
                foreach (Import.ModelDefinition md in modelDefList.Pilots)
                {
                    bool ex = false;
                    foreach (PayloadModel pm in PilotModels)
                    {
                        if (pm.title.Equals(md.title))
                        {
                            ex = true;
                            break;
                        }
                    }

                    if (!ex)
                    {
                        PilotModels.Add(new PayloadModel(md.title, md.weight));
                    }
                }
            }
        }

        // some helpful informational getters

        public String ChuteColor
        {
            // Maps ID 1 to "_Green", 2 to "_Red" and 3 to "_Yellow". Every other ID, including 0
            // and negative values, gives "_Blue".
            get
            {
                switch(ChuteColorID)
                {
                    case 1:
                        return "_Green";
                    case 2:
                        return "_Red";
                    case 3:
                        return "_Yellow";
                }

                return "_Blue";
            }
        }

      /// <summary>
      /// Joins colour, helmet and type suffixes. For example, colour ID 2 with no helmet and type
      /// ID 1 gives " Red No Helmet Female", and all defaults give " Blue".
      /// </summary>
      public String AvatarColor
        {
            get
            {
                String c = " Blue";
                switch (JumperAvatarColorID)
                {
                    case 1:
                        c = " Green";
                        break;
                    case 2:
                        c = " Red";
                        break;
                    case 3:
                        c = " Yellow";
                        break;
                }
                return c + (JumperAvatarNoHelmet ? " No Helmet" : "") + JumperAvatarType;
            }
        }

        /// <summary>
        /// Only ID 1 adds " Female". Any other ID gives an empty string, so AvatarColor then ends
        /// with the colour or helmet part.
        /// </summary>
        public String JumperAvatarType
        {
            get
            {
                String at = "";
                switch (JumperAvatarTypeID)
                {
                    case 1:
                        at = " Female";
                        break;
                    default:
                        break;
                }
                return at;
            }
        }
    }

}
