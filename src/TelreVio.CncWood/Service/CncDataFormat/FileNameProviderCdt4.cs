/*
 * Creates a file name provider for Revit elements from a given name provider and the .CDT
 * extension.
 */
using TelreVio.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TelreVio.CncWood.Service.CncDataFormat;
public class FileNameProviderCdt4
{
	public static IFileNameProvider Create(INameProvider<Element> nameProvider)
	{
		return new FileNameProviderByNameProvider(".CDT", nameProvider);
	}
}
