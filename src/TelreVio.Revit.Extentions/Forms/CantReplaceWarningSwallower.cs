using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System.Collections.Generic;

namespace TelreVio.Revit.Extentions.Forms;
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        List<FailureResolutionType> attemptedResolutionTypes = new List<FailureResolutionType>();
        List<FailureMessageAccessor> list = new List<FailureMessageAccessor>();
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
        string transactionName = failuresAccessor.GetTransactionName();
        foreach (FailureMessageAccessor item in failureMessages)
        {
            IList<FailureResolutionType> failureResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(item);
            // Any message already tried three or more times rolls the whole transaction back; this
            // check runs before the type check, so such a message gets the dialog.
            if (failureResolutionTypes.Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            FailureDefinitionId guid = item.GetFailureDefinitionId();
            // A type that cannot be made rolls back silently.
            if (guid == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Other failures are left to Revit's usual handling.
        return FailureProcessingResult.Continue;
    }
}
