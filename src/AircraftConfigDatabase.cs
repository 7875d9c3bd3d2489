/*
 * Wraps a list of per-aircraft configs and adds no lookup or logic.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LockheedMartin.Prepar3D.SimConnect;

namespace PayloadManagerX
{
	public class AircraftConfigDatabase
	{
		public List<AircraftConfig> configs;
	}
}
