/*
 * Error codes declared under the CommonError facility, with None as zero.
 */
using ExtensionClient.ErrorIds;

namespace ExtensionUtility
{
    [ErrorCodeDeclaration(FacilityName = "CommonError")]
    public enum CommonErrorInternal
    {
        None = 0,
        OperationTimedOut = 1
    }
}
