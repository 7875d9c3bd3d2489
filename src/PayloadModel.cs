namespace PayloadManagerX
{
    /// <summary>
    /// A simulator object that can sit on a payload station: cargo, passenger, pilot, sky diver or
    /// fuel system. Stored in the profile and in per-aircraft configs as XML.
    /// </summary>
    public class PayloadModel
    {
        public string title;
        public double weight;
        public bool rigid;
        public bool isDroppable;
        public bool isJumper;
        public bool isFuelSystem;

        /// <summary>
        /// Current heading offset of a swinging fuel system, in degrees.
        /// </summary>
        public double currH;

        public PayloadModel()
        {
        }

        public PayloadModel(string title, double weight)
        {
            this.title = title;
            this.weight = weight;
        }

        public PayloadModel(string title, double weight, bool isDroppable)
        {
            this.title = title;
            this.weight = weight;
            this.isDroppable = isDroppable;
        }
    }
}
