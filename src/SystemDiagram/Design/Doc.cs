namespace NationalInstruments.DAQmx.SystemDesign.Design
{
    /// <summary>
    /// Component ids for context help keys.
    /// </summary>
    internal static class Doc
    {
        /// <summary>
        /// The component id of a help key whose component model key (such as "DSUB" or
        /// "SpringTerm") only modifies the model's catalog topic. Every other display info writes
        /// this id as "".
        /// </summary>
        public const string Model_Catalog_named_Parameter_Value_Modifier = "";
    }
}
