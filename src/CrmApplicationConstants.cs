/*
 * Holds one application GUID, generated anew each time the type initializes.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System;

    public static class CrmApplicationConstants
    {
        public static Guid ApplicationId = Guid.NewGuid();
    }
}
