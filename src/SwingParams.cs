namespace PayloadManagerX
{
    /// <summary>
    /// Random movement settings of an aircraft config, stored with it as XML.
    /// </summary>
    public class SwingParams
    {
    }
}
