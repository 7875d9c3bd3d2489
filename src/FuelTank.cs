/*
 * A payload station that also tracks a fuel quantity; its copy constructor takes only the id and
 * name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace PayloadManagerX
{
	[Serializable]
	[XmlRoot("FuelTank")]
	public class FuelTank: PayloadStation
	{
		public FuelTank()
		{
		}
		public FuelTank(PayloadStation pls)
		{
			idNum = pls.idNum;
			name = pls.name;
		}

		[XmlElement("quantity")]
		public double quantity;
	}
}
