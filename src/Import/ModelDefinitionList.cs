using System.Collections.Generic;

namespace PayloadManagerX.Import
{
    /// <summary>
    /// The model list file written by Definitions.SaveModelLists and read by MergeModelLists,
    /// PMX_Default_Library.xml among them.
    /// </summary>
    public class ModelDefinitionList
    {
        public List<ModelDefinition> MyObjects;
        public List<ModelDefinition> Passengers;
        public List<ModelDefinition> Pilots;
    }

    public class ModelDefinition
    {
        public string title;
        public double weight;
    }
}
