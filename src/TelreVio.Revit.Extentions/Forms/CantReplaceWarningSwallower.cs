/*
 * Rolls back the Revit transaction this preprocessor is attached to if any failure message has
 * already had three or more resolution attempts or is the cannot-make-type family failure, and
 * otherwise lets failure processing continue unchanged.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System.Collections.Generic;

namespace TelreVio.Revit.Extentions.Forms;
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        foreach (FailureMessageAccessor item in failuresAccessor.GetFailureMessages())
        {
            // Checked first, so a looping failure gets the dialog before rollback.
            if (failuresAccessor.GetAttemptedResolutionTypes(item).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            if (item.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Reached only when no message matches, including when there are no messages.
        return FailureProcessingResult.Continue;
    }
}
