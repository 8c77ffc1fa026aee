/*
 * Wraps a Revit element name provider in a new file name provider set up with the .btl extension.
 */
using TelreVio.CncUtils.Model.FileNamimg.Providers;

namespace TelreVio.CncWood.Service.CncDataFormat;
public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Autodesk.Revit.DB.Element> nameProvider) => new FileNameProviderByNameProvider(".btl", nameProvider);
}
