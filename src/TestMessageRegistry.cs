namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Provides a common location to register and maintain Message Types
    /// </summary>
    public static class TestMessageRegistry
    {
        /// <summary>
        /// These keys must match the ExportMetadata strings of the test messages and handlers
        /// exactly.
        /// </summary>
        public const string OneWayFailTest = "TestMessages#OneWayFailTest";
        public const string OneWayPassTest = "TestMessages#OneWayPassTest";
        public const string TwoWayPassResponseTest = "TestMessages#TwoWayPassResponseTest";
        public const string TwoWayPassTest = "TestMessages#TwoWayPassTest";
    }
}
