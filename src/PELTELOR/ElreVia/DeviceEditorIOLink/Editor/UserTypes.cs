/*
 * Codes for RichSimpleDatatype.userType; starting at 1 leaves 0 for other types.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	public enum UserTypes
	{
		IODD_TIME = 1,
		IODD_TIMESPAN
	}
}
