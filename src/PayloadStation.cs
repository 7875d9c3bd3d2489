/*
 * One payload station. AddData and AddName parse its id, name, capacity and offsets from cfg
 * lines, and GetDataLine and GetNameLine turn them back into cfg lines. It is also XML-serialized
 * in saved configs, except for the bound definition and object id fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using static PayloadManagerX.MainDialog;

namespace PayloadManagerX
{
	[Serializable]
	[XmlRoot("PayloadStation")]
	public class PayloadStation:IComparable<PayloadStation>
	{
		[XmlElement("id")]
		public int idNum { get; set; }

		[XmlElement("name")]
		public string name { get; set; }

		[XmlElement("capacity")]
		public double capacity;

		[XmlElement("attachedObject")]
		public PayloadModel attachedObject;

		[XmlElement("xOffset")]
		public double xOffset;

		[XmlElement("yOffset")]
		public double yOffset;

		[XmlElement("zOffset")]
		public double zOffset;

		[XmlIgnore]
		public DEFINITIONS boundObjectDefinition;

		[XmlIgnore]
		public DEFINITIONS boundWeightDefinition;

		[XmlIgnore]
		public uint boundObjectId;

		public PayloadStation()
		{
			// idNum -1 marks a station not yet read from a file; AircraftCfg relies on this to
			// spot new stations.
			this.idNum = -1;
			boundObjectDefinition = DEFINITIONS.NO_DEFINITION;
			boundWeightDefinition = DEFINITIONS.NO_DEFINITION;
		}

		//Payload Station Cfg-File Modifications
		public void AddData(string line)
		{
			string instr = line.Trim();
			int i = instr.IndexOf("/");
			// Same cut as in the datum parse: the comment starts at the first slash.
			if (i > 0) instr = instr.Substring(0, i).Trim();
			string[] stat = instr.Split('=');
			if (stat.Length > 1)
			{
				string dataPart = stat[1] != null ? stat[1].Trim() : "";
				string[] data = dataPart.Split(',');
				// Lines with other than 4 or 5 values are ignored and earlier values kept. E.g.
				// "station_load.1=170, -12.5, 0, 1.2, Pilot" gives capacity 170, offsets -12.5, 0
				// and 1.2, and name Pilot.
				if (data.Length == 4 || data.Length == 5)
				{
					this.capacity = data[0] != null ? Convert.ToDouble(decimal.Parse(data[0], Definitions.Instance.numberFormat)) : 0.00;
					this.xOffset = data[1] != null ? Convert.ToDouble(decimal.Parse(data[1], Definitions.Instance.numberFormat)) : 0.00;
					this.yOffset = data[2] != null ? Convert.ToDouble(decimal.Parse(data[2], Definitions.Instance.numberFormat)) : 0.00;
					this.zOffset = data[3] != null ? Convert.ToDouble(decimal.Parse(data[3], Definitions.Instance.numberFormat)) : 0.00;
					if (data.Length == 5) this.name = data[4] != null ? data[4].Trim() : "";
				}
			}
		}

		public void AddName(string line)
		{
			string instr = line.Trim();
			int i = instr.IndexOf("/");
			if (i > 0) instr = instr.Substring(0, i).Trim();
			string[] stat = instr.Split('=');
			// Only the text between the first '=' and the first '/' becomes the name.
			if (stat.Length > 1) this.name = stat[1] != null ? stat[1].Trim() : "";
		}

		public string GetDataLine()
		{
			// Capacity gets one decimal and the offsets two, in the configured culture. E.g.
			// capacity 170.04 and x -12.456 are written as 170.0 and -12.46.
			string s = "station_load." + idNum + "=";
			s = s + Math.Round(capacity, 1).ToString("F1", Definitions.Instance.culture) + ",";
			s = s + Math.Round(xOffset, 2).ToString("F2", Definitions.Instance.culture) + ",";
			s = s + Math.Round(yOffset, 2).ToString("F2", Definitions.Instance.culture) + ",";
			s += Math.Round(zOffset, 2).ToString("F2", Definitions.Instance.culture);
			return s;
		}

		public string GetNameLine()
		{
			return "station_name." + idNum + "=" + name;
		}

		public int CompareTo(PayloadStation other)
		{
			return this.idNum.CompareTo(other.idNum);
		}


	}
}
