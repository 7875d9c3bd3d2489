using System;
using System.Collections.Generic;

namespace PayloadManagerX
{
    /// <summary>
    /// The user's profile, stored by Definitions.WriteXML and loaded by ReadXML. Read it through
    /// the Definitions properties, which seed the empty model lists with their defaults.
    /// </summary>
    public class Parameters
    {
        public String configVersion;
        public String simObjectsDir;
        public List<String> tankerModels = new List<String>();
        public bool messageWindow;
        public bool autoLatch;
        public bool pAutoStart;
        public bool pAutoMinimize;

        public List<PayloadModel> payloadModels = new List<PayloadModel>();
        public List<PayloadModel> passengerModels = new List<PayloadModel>();
        public List<PayloadModel> pilotModels = new List<PayloadModel>();
        public List<PayloadModel> jumperModels = new List<PayloadModel>();

        public String jumperAvatar;
        public int chuteColorID;
        public int jumperAvatarColorID;
        public bool jumperAvatarNoHelmet;
        public int jumperAvatarTypeID;
        public bool jumperAvatarAutoCam;
        public bool replaceLandedJumpers;
        public bool showJumperStatus;
    }
}
