/*
 * Reports whether one attribute differs between two entity images.
 */
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public class PluginExtensions
    {
        public static bool FieldChanged(Entity preEntity, Entity postEntity, string fieldName)
        {
            // Returns false when either image is missing or lacks the field. A value that is
            // present in only one image therefore counts as unchanged.
            if ((preEntity == null) || (postEntity == null)) return false;
            if (!preEntity.Contains(fieldName) || !postEntity.Contains(fieldName)) return false;

            var preValue = preEntity[fieldName];
            var postValue = postEntity[fieldName];
            
            return !preValue.Equals(postValue);
        }
    }
}
