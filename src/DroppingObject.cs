/*
 * Holds the state of one dropped object: its id, model, source station and bound request, plus its
 * jump point, chute, pitch, turn and display-update state.
 */
using System;

namespace PayloadManagerX
{
  public class DroppingObject
  {
    public PayloadStation droppedFromStation;
    public PayloadModel model;
    public uint objectId;
    public MainDialog.DATA_REQUESTS boundRequest;
    public GeoLocation JumpPoint;
    public bool ChuteDeployed;
    public double CurrentPitch;
    public double CurrentTurn;
    public bool TurnBack;
    public DateTime LastDisplayUpdate;
  }
}
