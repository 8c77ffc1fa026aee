// Stand-in for the Revit API (the host program is not rebuilt): failure handling and the task dialog.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        SetValue
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId
    {
        private readonly Guid _guid;

        public FailureDefinitionId(Guid guid) => _guid = guid;

        public static bool operator ==(FailureDefinitionId? a, FailureDefinitionId? b) => Equals(a, b);

        public static bool operator !=(FailureDefinitionId? a, FailureDefinitionId? b) => !Equals(a, b);

        public override bool Equals(object? obj) => obj is FailureDefinitionId other && other._guid == _guid;

        public override int GetHashCode() => _guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new(Guid.NewGuid());
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id) => _id = id;

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly Dictionary<FailureMessageAccessor, IList<FailureResolutionType>> _messages;

        /// <summary>
        /// Each message comes with the resolution types already attempted for it, in message order.
        /// </summary>
        public FailuresAccessor(Dictionary<FailureMessageAccessor, IList<FailureResolutionType>> messages) =>
            _messages = messages;

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.Keys.ToList();

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            _messages[message];
    }
}

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string text) => Console.WriteLine(title + ": " + text);
    }
}
