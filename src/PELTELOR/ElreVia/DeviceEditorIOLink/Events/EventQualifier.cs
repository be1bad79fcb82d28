/*
 * Bit fields of an event qualifier byte; each enum's Mask selects its bits, e.g. 0xC8 & 0xC0 is
 * Appears and 0xC8 & 0x08 is Local.
 */
using System;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
	internal enum EventInstances
	{
		Mask = 0x07,
		Unknown = 0x00,
		PhysicalLayer = 0x01,
		DataLinkLayer = 0x02,
		ApplicationLayer = 0x03,
		Application = 0x04
	}

	internal enum EventSources
	{	
		Mask = 0x08,
		Local = 0x08,
		Remote = 0x00
	}

	internal enum EventTypes
	{
		Mask = 0x30,
		NotValid = 0x00,
		Error = 0x30,
		Warning = 0x20,
		Message = 0x10		
	}

	internal enum EventModes
	{	
		Mask = 0xC0,
		NotValid = 0x00,
		Appears = 0xC0,
		Disappears = 0x80,
		Single = 0x40	
	}
}
