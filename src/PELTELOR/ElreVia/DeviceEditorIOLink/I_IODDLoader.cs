/*
 * A loader reads an IODD stream and an extra language stream, then exposes the generic device
 * model and unit definitions.
 */
using System.IO;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	internal interface I_IODDLoader
	{
		void LoadIODD(Stream streamIODD);

		void LoadAdditionalLanguageFile(Stream languageAuthFileStream);

		IODD_generic.IODevice GetGenericIODD();

		IODD_generic.IODDStandardUnitDefinitionsT getUnits();
	}
}
