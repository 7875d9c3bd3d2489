/*
 * Reads the cfg file next to an aircraft file line by line. Every station_load and station_name
 * entry is pulled out into PayloadStation objects, and the reference datum goes into rdp; all
 * other lines are kept in body. The index of the first station-related line is saved in
 * stationIndex so that WriteCfg can put the stations back there. WriteCfg backs up the current
 * file, replays body and writes a rebuilt station block, sorted by id, at that point. ReadCfg must
 * run first, because WriteCfg depends on the fileName, body and stationIndex it fills.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;

namespace PayloadManagerX
{
    public class AircraftCfg
    {
        /// <summary>
        /// Full path of the cfg file ReadCfg actually found; WriteCfg backs up and rewrites this
        /// path.
        /// </summary>
        public string fileName;
        public string aircraftName;
        /// <summary>
        /// Reference datum from reference_datum_position; stays 0,0,0 if the file has no such line.
        /// </summary>
        public ReferenceDatumPoint rdp;
        /// <summary>
        /// Stations in the order their ids first appear in the file; WriteCfg sorts this list in
        /// place by id.
        /// </summary>
        public List<PayloadStation> payloadStations = new List<PayloadStation>();
        /// <summary>
        /// Every file line except the max_number_of_stations, station_load and station_name lines;
        /// null until ReadCfg finds a file.
        /// </summary>
        List<string> body;
        /// <summary>
        /// Zero-based file index of the first station-related line, or -1 if there was none; at -1
        /// WriteCfg writes no station block.
        /// </summary>
        int stationIndex = -1;

        public  AircraftCfg(string aircraftName)
        {
            this.aircraftName = aircraftName;
            this.rdp = new ReferenceDatumPoint(0,0,0);
        }


        /// <summary>
        /// Takes any file path and looks for aircraft.cfg, then sim.cfg, in the same directory. If
        /// neither exists it returns without changing body or the station list.
        /// </summary>
        public  void ReadCfg(string airfile)
        {
            DirectoryInfo di = new FileInfo(airfile).Directory;
            fileName = Path.Combine(di.FullName, "aircraft.cfg");
            if (!File.Exists(fileName))
            {
                fileName = Path.Combine(di.FullName, "sim.cfg");
                if (!File.Exists(fileName)) { return; }
            }

            body = new List<string>();
            int line = 0;
            using (StreamReader sr = new StreamReader(fileName, Encoding.Default, true))
            {
                string instr = sr.ReadLine(); // first line.
                // line counts the lines read so far, so line - 1 below is the zero-based index of
                // the current line.
                line++;

                while (instr != null)
                {
                    // Comment lines are kept verbatim and never parsed, so a commented-out station
                    // entry is neither read nor removed.
                    if ( instr.Trim().StartsWith("//") || instr.Trim().StartsWith(";"))
                    {
                        body.Add(instr);
                        instr = sr.ReadLine(); //Comment Lines
                        line++;
                        continue;
                    }
                    bool writeFlag = true;
                    #region line handling
                    // The old station count is dropped; WriteCfg writes a fresh count from the
                    // list size.
                    if (instr.ToLower().Contains("max_number_of_stations"))
                    {
                        if (stationIndex == -1) stationIndex = line - 1;
                        writeFlag = false;
                    }
                    if (instr.ToLower().Contains("station_load."))
                    {
                        if (stationIndex == -1) stationIndex = line - 1;
                        int idNum = getIdNum(instr);
                        // For an unseen id GetPlStation returns a new station with idNum -1. Load
                        // and name lines for the same id therefore merge into one object, in
                        // either order.
                        PayloadStation pls = GetPlStation(idNum);
                        // Quotes are stripped from load lines only; name lines keep theirs.
                        pls.AddData(instr.Replace("\"",""));
                        if (pls.idNum == -1)
                        {
                            pls.idNum = idNum;
                            this.payloadStations.Add(pls);
                        }
                        writeFlag = false;
                    }
                    if (instr.ToLower().Contains("station_name."))
                    {
                        if (stationIndex == -1) stationIndex = line - 1;
                        int idNum = getIdNum(instr);
                        PayloadStation pls = GetPlStation(idNum);
                        pls.AddName(instr);
                        if (pls.idNum == -1)
                        {
                            pls.idNum = idNum;
                            this.payloadStations.Add(pls);
                        }
                        writeFlag = false;
                    }
                    // The datum line is parsed but, unlike station lines, stays in body and is
                    // written back unchanged.
                    if (instr.ToLower().Contains("reference_datum_position"))
                    {
                        string line2 = instr.Trim();
                        int i = line2.IndexOf("/");
                        // Cuts at the first slash, where the comment starts.
                        if (i > 0) line2 = line2.Substring(0, i).Trim();
                        // E.g. "reference_datum_position = 1.5, 0, -2.0" gives X 1.5, Y 0, Z -2. A
                        // line with fewer than three values leaves rdp untouched.
                        string[] stat = line2.Split('=');
                        if (stat.Length > 1)
                        {
                            string dataPart = stat[1] != null ? stat[1].Trim() : "";
                            string[] data = dataPart.Split(',');
                            if (data.Length > 2)
                            {
                                // Parse failures throw; a malformed datum line aborts the read.
                                this.rdp.X = data[0] != null ? Convert.ToDouble(decimal.Parse(data[0], Definitions.Instance.numberFormat)) : 0.00;
                                this.rdp.Y = data[1] != null ? Convert.ToDouble(decimal.Parse(data[1], Definitions.Instance.numberFormat)) : 0.00;
                                this.rdp.Z = data[2] != null ? Convert.ToDouble(decimal.Parse(data[2], Definitions.Instance.numberFormat)) : 0.00;
                            }
                        }
                    }
                    #endregion

                    #region Body_Return instr
                    if(writeFlag && instr != null) body.Add(instr);
                    instr = sr.ReadLine();
                    line++;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Returns the id between the first '.' and the first '='. E.g. "station_load.3 = 120,..."
        /// yields "3 ", trimmed to 3. Throws if that text is not an integer, or if there is no '='
        /// after the '.'.
        /// </summary>
        int getIdNum(string line)
        {
            int i = line.IndexOf(".");
            int j = line.IndexOf("=");
            int k = j - i - 1;
            return Int32.Parse(line.Substring(i + 1, k).Trim());

        }



        // Search for Payload station
        //===================================
        public PayloadStation GetPlStation(int idNum)
        {
            foreach(PayloadStation  pls in payloadStations)
            {
                if (pls.idNum == idNum)
                {
                    return pls;
                }
            }
            // The new station is not added here; callers spot it by idNum == -1 and add it
            // themselves.
            return new PayloadStation();
        }

        // Write Cfg-File
        //==================================
        public void WriteCfg()
        {

            // To check Backup Files
            string backFile = fileName + "_PMXBAK";
            // The _orig copy is made only when there is neither a _PMXBAK nor an _orig yet, so it
            // keeps the file as it was before the first write. _PMXBAK holds the file as it was
            // just before the latest write.
            if(File.Exists(backFile))
            {
                // File.Move throws if the target exists, so the old backup must be deleted first.
                File.Delete(fileName + "_PMXBAK");
            }
            else
            {
                if (!File.Exists(fileName + "_orig")) File.Copy(fileName, fileName + "_orig");
            }


            // Now do the file Writing ---------------------------------
            File.Move(fileName, fileName + "_PMXBAK");
            StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default);
            int line = 0;
            string lineBefore= "2"; // init val aby report first line ok

            foreach (string instr in body)
            {
                //Normal Return
                if (instr != "" || lineBefore != "")
                {
                    // Runs of empty lines collapse to one: an empty line is skipped when the body
                    // line before it was empty too. Lines holding only spaces count as non-empty.
                    sw.WriteLine(instr);
                }

                line++;
                #region Writing Payload Stations
                // Here line equals the number of body lines processed. No line before the first
                // station line was removed, so this count reaches stationIndex exactly where the
                // old block began. E.g. if stations started at file index 40, the block follows
                // the 40th body line.
                if (line == stationIndex)
                {
                    // Sorting uses PayloadStation.CompareTo, by idNum. Load lines are written
                    // without a name field; names appear only in the station_name lines.
                    payloadStations.Sort();
                    sw.WriteLine("max_number_of_stations=" + payloadStations.Count);
                    sw.WriteLine();
                    foreach (PayloadStation pls in payloadStations)
                    {
                        sw.WriteLine(pls.GetDataLine());
                    }
                    sw.WriteLine();
                    foreach (PayloadStation pls in payloadStations)
                    {
                        sw.WriteLine(pls.GetNameLine());
                    }
                    sw.WriteLine();
                }
                #endregion
                // A null entry counts as empty for the blank-line check.
                lineBefore = instr ?? "";
            }
            sw.Close();
        }
    }




}
