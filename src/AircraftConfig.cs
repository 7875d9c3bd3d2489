/*
 * Holds the XML-serialized settings for one aircraft title: the active payload stations, the
 * active fuel tanks and the special options. The helpers treat idNum as a unique key: Add replaces
 * any entry with the same id, and Get returns null when nothing matches. Each helper iterates its
 * list directly, so the lists must be assigned before any call.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

using static PayloadManagerX.MainDialog;

namespace PayloadManagerX
{
	[Serializable]
	[XmlRoot("AircraftConfig")]
	public class AircraftConfig
	{
		[XmlElement("title")]
		public string title { get; set; }

		[XmlArray("activePayloadStations")]
		public List<PayloadStation> activePayloadStations;

		[XmlArray("activeFuelTanks")]
		public List<FuelTank> activeFuelTanks;

		#region Special
		[XmlElement("probeObject")]
		public ProbeModel probeObject;

		[XmlElement("randomPassengers")]
		public bool randomizePassengers;

		[XmlElement("randomMovement")]
		public bool randomMovement;

		[XmlElement("randomParameters")]
		public SwingParams randomParameters;

		[XmlElement("JumpAfterChutes")]
		public bool JumpAfterChutes;

		[XmlElement("BulkDrop")]
		public bool BulkDrop;

		[XmlElement("SoloJump")]
		public bool SoloJump;

		[XmlElement("BailOut")]
		public bool BailOut;

		/// <summary>
		/// Deserialization matches the element name, not the field name, so that name must stay as
		/// written for saved configs to load this flag.
		/// </summary>
		[XmlElement("IngoreAttachmentWeight")]
		public bool IgnoreAttachmentWeight;

		#endregion

		#region Payload Station Manipulations
		public bool IsStationActive(int idNum)
		{
			foreach (PayloadStation pls in this.activePayloadStations)
			{
				if (pls.idNum == idNum) return true;
			}

			return false;
		}

		public PayloadStation GetStation(int numId)
		{
			foreach (PayloadStation pls in this.activePayloadStations)
			{
				if (numId == pls.idNum)
				{
					return pls;
				}
			}
			return null;
		}

		/// <summary>
		/// A replaced station is removed and the new one appended, so it moves to the end of the
		/// list. Removing inside foreach works only because the loop breaks right after.
		/// </summary>
		public void AddStation(PayloadStation stat)
		{
			foreach (PayloadStation pls in this.activePayloadStations)
			{
				if (stat.idNum == pls.idNum)
				{
					this.activePayloadStations.Remove(pls);
					break;
				}
			}
			this.activePayloadStations.Add(stat);
		}

		public void RemoveStation(int idNum)
		{
			foreach (PayloadStation pls in this.activePayloadStations)
			{
				if (idNum == pls.idNum)
				{
					this.activePayloadStations.Remove(pls);
					return;
				}
			}
		}
		#endregion


		#region Fuel Tank Manipulations
		public bool IsTankActive(int idNum)
		{
			foreach (FuelTank pls in this.activeFuelTanks)
			{
				if (idNum == pls.idNum) return true;
			}

			return false;
		}

		public FuelTank GetTank(int idNum)
		{
			foreach (FuelTank pls in activeFuelTanks)
			{
				if (idNum == pls.idNum)
				{
					return pls;
				}
			}
			return null;
		}

		public void AddTank(FuelTank stat)
		{
			foreach (FuelTank pls in activeFuelTanks)
			{
				if (stat.idNum == pls.idNum)
				{
					activeFuelTanks.Remove(pls);
					break;
				}
			}

			activeFuelTanks.Add(stat);
		}

		public void RemoveTank(int idNum)
		{
			foreach (FuelTank pls in activeFuelTanks)
			{
				if (idNum == pls.idNum)
				{
					activeFuelTanks.Remove(pls);
					return;
				}
			}
		}

		/// <summary>
		/// Sums the capacities of the active tanks only; returns 0 for an empty list.
		/// </summary>
		public double GetExtraTankCapacity()
		{
			double extraTankCapacity = 0.0;
			foreach (FuelTank pls in this.activeFuelTanks)
			{
				extraTankCapacity += pls.capacity;
			}

			return extraTankCapacity;
		}

		public double GetExtraTankQuantity()
		{
			double extraTankQuantity = 0;
			foreach (FuelTank pls in activeFuelTanks)
			{
				extraTankQuantity += pls.quantity;
			}
			return extraTankQuantity;
		}

		/// <summary>
		/// Splits amount equally over the active tanks. A tank holding at least its share gives it;
		/// a tank with less is emptied, and its shortfall is not taken from the others. Returns
		/// true if any tank gave a full share. E.g. 30 over tanks of 20, 5 and 15: the share is 10,
		/// leaving 10, 0 and 5, and the result is true. With no tanks nothing changes and it
		/// returns false.
		/// </summary>
		public bool ReduceExtraTankQuantity(double amount)
		{
			bool success = false;
			double tanks = activeFuelTanks.Count;
			if (tanks > 0)
			{
				double perTank = amount / tanks;
				foreach (FuelTank pls in activeFuelTanks)
				{
					if (pls.quantity >= perTank)
					{
						success = true;
						pls.quantity = pls.quantity - perTank;
					}
					else pls.quantity = 0;
				}
			}
			return success;
		}
		#endregion
	}
}
