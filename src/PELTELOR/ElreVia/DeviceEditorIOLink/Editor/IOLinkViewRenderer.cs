/*
 * Paints the cells of the device editor's tree table for nodes whose cell value is a VariableNode,
 * choosing text by column: the default value, the current value, or the value read from the
 * device. Values are turned into text by getValueString and getCellText, which use ValueConverter
 * and the variable's ValueItems and decode some direct-parameter and event subindexes by bit
 * layout. Variables that have a Button are drawn as a rendered button image with centred text.
 * Reading the device value depends on the variable instance's GetOnlineValue flag, which DrawCell
 * sets only for the length of that one read. The text is finally cut with "..." to fit on one
 * line.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Events;
using PELTELOR.ElreVia.Controls.Controls;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    #region IOLinkViewRenderer Class

    /// <summary>
    /// Implements the tree table renderer interface. Only DrawCell does any painting; the preferred
    /// width is a constant and the string representation is always empty.
    /// </summary>
    internal class IOLinkViewRenderer : ITreeTableViewRenderer
    {
        #region Properties

        /// <summary>
        /// Shared instance with OnlineValueActive false, so the value column draws button variables
        /// as buttons.
        /// </summary>
        public static readonly ITreeTableViewRenderer Singleton = new IOLinkViewRenderer(false);
        /// <summary>
        /// Shared instance with OnlineValueActive true, so the value column leaves button variables
        /// blank, with neither button nor text.
        /// </summary>
        public static readonly ITreeTableViewRenderer SingletonNoButton = new IOLinkViewRenderer(true);
        /// <summary>
        /// Read only in DrawCell's value-column branch.
        /// </summary>
        internal bool OnlineValueActive
        {
            get;
            set;
        }


        #endregion

        #region Constructor

        // constructor
        public IOLinkViewRenderer(bool bOnlineValueActive)
        {
            OnlineValueActive = bOnlineValueActive;
        } 

        #endregion
        #region GetPreferredWidth

        /// <summary>
        /// Returns 100 for every node and column, whatever the content.
        /// </summary>
        public int GetPreferredWidth(TreeTableViewNode node, int nColumnIndex, Graphics g)
        {
            return 100;
        }

        #endregion

        #region GetEditableArea
        /// <summary>
        /// Gets the rectangle that should be edited in place when the user starts editing the cell identified by node/nColumnIndex.
        /// </summary>
        public Rectangle GetEditableArea(TreeTableViewNode node, int nColumnIndex, Graphics g)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            // The whole drawing area of the cell is the edit area; a null node throws before
            // bounds are asked for.
            return node.GetBounds(nColumnIndex, CellBoundsPortion.CellBoundsDrawing);
        }
        
        #endregion

        #region DrawCell

        
        public void DrawCell(TreeTableViewNode node, int nColumnIndex, Graphics g)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }
            if (g == null)
            {
                throw new ArgumentNullException("g");
            }
            if (node.View == null)
            {
                throw new ArgumentException("The node is not associated with a view.");
            }
            // Cells holding anything other than a VariableNode are left unpainted without error,
            // before any bounds are computed.
            if (node.CellValues[nColumnIndex] is VariableNode == false)
            {
                return;
            }

            TreeTableView view = node.View;
            VariableNode variable = (VariableNode)node.CellValues[nColumnIndex];

            Rectangle cellBounds = node.GetBounds(nColumnIndex, CellBoundsPortion.CellBoundsDrawing);
            bool bButton = false;
            String text = "";
            FontStyle style = FontStyle.Regular;

            // Default
            if (nColumnIndex == variable.model.ColumnConfig.DEFAULT)
            {
                // Button variables show an empty default cell.
                if (variable.variableRef.Button != null)
                {
                    text = "";
                }
                else
                {
                    // The default value goes through getCellText, so it gets the same number
                    // formatting and ValueItem names as the value column.
                    object objDefault = variable.variableInstance.DefaultValue;
                    text = getCellText( objDefault, variable );
                }
            }

            // Params
            if (nColumnIndex == variable.model.ColumnConfig.VALUE)
            {
                // getValueString sets bButton for every variable that has a Button, even when no
                // ValueItem matches its button value.
                text = getValueString(variable, out bButton);
                // Both operands of the non-short-circuit & are evaluated; they are plain bool
                // reads, so the result matches &&.
                if ((OnlineValueActive == true) & (bButton == true))
                {
                    // "copy" all user values and all "button" values
                    text = string.Empty;
                    bButton = false;
                }
            }

            // OnlineValue
            if (nColumnIndex == variable.model.ColumnConfig.ONLINEVALUE)
            {
                // A button variable has no online raw value of its own, so it still gets a cell;
                // any other variable without an online raw value shows the Unknown string.
                if (variable.variableInstance.HasOnlineRawValue || (variable.variableRef.Button != null))
                {
                    try
                    {
                        // getValueString checks this flag to skip its "not initialized" check, so
                        // the device value is formatted even when the offline value was never set.
                        variable.variableInstance.GetOnlineValue = true;
                        text = getValueString(variable, out bButton);
                        if (variable.variableInstance.OnlineValueChanged == true)
                        {
                            style = FontStyle.Italic;
                        }
                    }
                    finally
                    {
                        // Reset in finally so that a throwing conversion cannot leave the instance
                        // in online mode for later draws of the other columns.
                        variable.variableInstance.GetOnlineValue = false;
                    }
                }
                else
                {
                    // Localized placeholder from the resource strings.
                    text = Strings.Unknown;
                }
            }

            if (bButton)
            {
                // A Bitmap of width zero throws ArgumentException, so collapsed cells return here
                // and skip drawing the text as well.
                if (cellBounds.Width == 0)
                {
                    return;
                }

                // "real" button
                using Button button = new Button();
                // A real WinForms Button is sized to the cell and painted into a bitmap to get the
                // platform's button look. Both are disposed after every draw.
                button.Width = cellBounds.Width;
                button.Height = cellBounds.Height;
                using Bitmap ButtonBmp = new Bitmap(button.Width, button.Height);
                // Drawn at the button's own size, so DrawImage copies it one to one into the cell
                // bounds.
                button.DrawToBitmap(ButtonBmp, new Rectangle(0, 0, button.Width, button.Height));
                g.DrawImage(ButtonBmp, cellBounds);
            }

            using StringFormat stringFlags = GetStringFormat(view, nColumnIndex);
            // NoWrap keeps the text on one line; the truncation below measures against that single
            // line.
            stringFlags.FormatFlags |= StringFormatFlags.NoWrap;
            if (bButton)
            {
                // Button captions are centred over the button image whatever the column's
                // alignment.
                stringFlags.Alignment = StringAlignment.Center;
            }

            // create rect for string
            Rectangle strRect = new Rectangle(
                cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 2, cellBounds.Height - 2);

            // The text rectangle is inset 2 px from the top and left. Width and height shrink by
            // only 2, so the text may run up to the right and bottom edges.
            using (Brush brush = new SolidBrush(node.View.ForeColor))
            {
                using (Font font = new Font(view.Font, style))
                {
                    //Get as much text into only one line in space which is there for drawing
                    int countOfchars, countOflinesPerField;
                    // With a layout size, MeasureString reports in countOfchars how many
                    // characters fit in the rectangle.
                    g.MeasureString(text, font, strRect.Size, stringFlags, out countOfchars, out countOflinesPerField);
                    // Example: 30 characters of which 20 fit become the first 20 plus "...", 23 in
                    // all. The loop then checks whether the added dots still fit.
                    if (countOfchars < text.Length)
                    {
                        text = text.Substring(0, countOfchars);
                        text += "...";
                        bool isTooLong = true;
                        while (isTooLong)
                        {
                            isTooLong = false;
                            g.MeasureString(text, font, strRect.Size, stringFlags, out countOfchars, out countOflinesPerField);
                            // Each pass drops the "..." and one more character and re-adds "...",
                            // so the text shrinks by one character per pass. It stops once
                            // everything fits or once four or fewer characters fit, so very narrow
                            // cells keep a cut text.
                            if ((countOfchars < text.Length) && (countOfchars > 4))
                            {
                                text = text.Substring(0, text.Length - 4);
                                text += "...";
                                isTooLong = true;
                            }
                        }

                    }

                    // Drawn with the node view's fore colour and the view font, made italic only
                    // for a changed online value.
                    g.DrawString(text, font, brush, strRect, stringFlags);
                }
            }
        } 

        #endregion

        #region getValueString

        /// <summary>
        /// Returns the display text for the value and online columns. A Button's value name comes
        /// first, then Unknown for uninitialized simple values, then the bit-layout decoders for
        /// selected direct parameters, and otherwise the decoded value through getCellText.
        /// </summary>
        private string getValueString(VariableNode varNode, out bool drawButton)
        {
            drawButton = false;

            VariableInstance variable = varNode.variableInstance;

            // Button ?
            if (varNode.variableRef.Button != null)
            {
                // The button's configured value string is parsed to a typed object for this
                // variable's datatype, so that TestValue compares like with like.
                object buttonValue = 
                    ValueConverter.getObjectFromString(varNode.variableRef.Button.ButtonValue, varNode.variableRef, varNode.variableInstance);

                ValueItem valItem = varNode.variableInstance.ValueItems.Find(delegate(ValueItem vi) { return vi.TestValue(buttonValue); });

                // drawButton stays true even when no item matches. In that case the current value
                // is formatted further down and drawn on the button.
                drawButton = true;
                if (valItem != null)
                {
                    return valItem.Name; // (valueItem even for UIntegers)
                }

            }

            //if not initialized
            bool isComplexDatatype = varNode.variableInstance.Datatype is ComplexDatatypeT;
            
            // not valid for ComplexDatatype
            if ((variable.GetOnlineValue == false) && (variable.Initialized == false) && (isComplexDatatype == false))
            {
                // Complex datatypes skip this check and are decoded even when not initialized; in
                // online mode the check is skipped too.
                return Strings.Unknown;
            }

            // IO-Link 1.0: catch special exceptions
            if (varNode.ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_101)
            {
                // For IO-Link 1.0 devices, subindexes 2 and 3 of V_DirectParameters_1 both use the
                // cycle-time coding, and subindex 13 of V_DirectParameters_2 uses the offset-time
                // coding. Any other Id or subindex falls through to generic decoding.
                if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 2))
                {
                    return getStringFromCycleTime(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 3))
                {
                    return getStringFromCycleTime(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 4))
                {
                    return getStringFromFrameCapability_10(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 5))
                {
                    return getStringFromRevisionID(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 6))
                {
                    return getStringFromProcessData(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 7))
                {
                    return getStringFromProcessData(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_2") & (variable.Subindex == 13))
                {
                    return getStringFromOffsetTime(varNode);
                }
            }

            // IO-Link 1.1: catch special exceptions
            if (varNode.ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_11)
            {
                // The 1.1 table differs from 1.0: frame capability uses the 1.1 bit layout, offset
                // time is found by the V_OffsetTime Id with any subindex, and every non-zero
                // subindex of V_DetailedDeviceStatus is decoded as an event.
                if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 2))
                {
                    return getStringFromCycleTime(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 3))
                {
                    return getStringFromCycleTime(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 4))
                {
                    return getStringFromFrameCapability_11(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 5))
                {
                    return getStringFromRevisionID(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 6))
                {
                    return getStringFromProcessData(varNode);
                }
                else if ((variable.Id == "V_DirectParameters_1") & (variable.Subindex == 7))
                {
                    return getStringFromProcessData(varNode);
                }
                else if (variable.Id == "V_OffsetTime")
                {
                    // Matches any subindex of V_OffsetTime.
                    return getStringFromOffsetTime(varNode);
                }
                else if ((variable.Id == "V_DetailedDeviceStatus") & (variable.Subindex != 0))
                {
                    return getStringFromEvent(varNode);
                }
            }

            // decode value and convert to string
            object value = ValueEncoder.decodeObject(variable);
            // Generic path: the raw value is decoded to a typed object and then formatted with
            // display format and ValueItem names.
            return getCellText(value, varNode);


        }

        /// <summary>
        /// Formats a typed value with ValueConverter and then adds a ValueItem name. A single-value
        /// item replaces the number; a range item is appended in brackets.
        /// </summary>
        private string getCellText( object value, VariableNode varNode )
        {
            String text = ValueConverter.getStringFromObject(value, varNode.variableRef, varNode.ioddTools);

            // The value is tested against the instance's ValueItems with TestValue.
            ValueItem valItem = varNode.variableInstance.ValueItems.Find(delegate(ValueItem v)
                {
                    return v.TestValue(value);
                });
            
            if (valItem != null)
            {
                // An item with an empty name leaves the formatted number unchanged.
                if (valItem.Name != "")
                {
                    // Example: value 5 with a single-value item "Off" shows "Off"; with a range
                    // item "Low" it shows "5 (Low)".
                    if (valItem.IsSingleValue)
                    {
                        text = valItem.Name;
                    }
                    else
                    {
                        text = text + " (" + valItem.Name + ")";
                    }
                }
            }

            // "\r\n" is replaced first so that a CRLF turns into two spaces, not four. This keeps
            // the text on the single NoWrap line DrawCell draws.
            text = text.Replace("\r\n", "  ");
            text = text.Replace("\r", "  ");
            text = text.Replace("\n", "  ");
            return text;
        }
        #endregion getValueString


        #region GetStringFormat

        [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.Int32.ToString", Justification = "subset is in English")]
        protected virtual StringFormat GetStringFormat(TreeTableView view, int nColumnIndex)
        {
            // The caller owns the returned StringFormat; DrawCell disposes it through its using
            // declaration.
            StringFormat stringFlags = new StringFormat();
            switch (view.Columns[nColumnIndex].TextAlign)
            {
                case HorizontalAlignment.Center:
                    stringFlags.Alignment = StringAlignment.Center;
                    break;
                case HorizontalAlignment.Right:
                    stringFlags.Alignment = StringAlignment.Far;
                    break;
                case HorizontalAlignment.Left:
                default:
                    stringFlags.Alignment = StringAlignment.Near;
                    break;
            }

            return stringFlags;
        } 

        #endregion

        #region GetStringRepresentation

        /// <summary>
        /// Returns an empty string for every node and column.
        /// </summary>
        public string GetStringRepresentation(TreeTableViewNode node, int nColumnIndex)
        {
            return string.Empty;
        } 
        #endregion
    
    
        /// <summary>
        /// Yields the value as a byte only for UIntegerT variables whose decoded value is at most
        /// 255. Otherwise it returns false with value 0, and each caller then returns an empty
        /// string.
        /// </summary>
        private bool getByteFromVar( VariableInstance variable, out byte value)
        {
            bool isByte = false;
            value = 0;
            if (variable.Datatype is UIntegerT)
            {
                // The unboxing cast needs decodeObject to return a boxed ulong for UIntegerT; any
                // other boxed type throws InvalidCastException.
                ulong number = (ulong)ValueEncoder.decodeObject(variable);
                if (number <= 255)
                {
                    isByte = true;
                    value = (byte)number;
                }
            }
            return isByte;
        
        }

        /// <summary>
        /// Decodes the cycle-time byte: the top two bits pick a time base and the low six bits a
        /// multiplier, per IEC 61131-9.
        /// </summary>
        private string getStringFromCycleTime(VariableNode varNode)
        {
            string cycleTimeString = "";
            byte tmValue;
            if (getByteFromVar(varNode.variableInstance, out tmValue))
            {
                decimal calcTime;
                calcTime = 0;
              
                // Example: byte 66 gives timeBase 1 and multiplier 2, so 6.4 + 0.4 × 2 = 7.2 ms.
                // timeBase can only be 0 to 3, so each case is covered.
                int timeBase = tmValue / 64;
                int multiplier = tmValue - (byte)(timeBase * 64);

                // see IEC 61131-9 (Annex A, like 9:2013)

                switch (timeBase)
                {
                    case 0:
                        calcTime =  0.1M * multiplier;
                        break;
                    case 1:
                        calcTime = 6.4M + 0.4M * multiplier;
                        break;
                    case 2:
                        calcTime =  32.0M + 1.6M * multiplier;
                        break;
                    case 3:
                        calcTime = 134.4M + 6.4M * multiplier;
                        break;
                    
                }
                // decimal.ToString() without a provider uses the current culture's decimal
                // separator.
                cycleTimeString = calcTime.ToString() + " ms";
            }
            return cycleTimeString;
       }

        /// <summary>
        /// Same two-bit base and six-bit multiplier split as the cycle time, but with the
        /// offset-time steps.
        /// </summary>
        private string getStringFromOffsetTime(VariableNode varNode)
        {
            string offsetTimeString = "";
            byte tmValue;
            if (getByteFromVar(varNode.variableInstance, out tmValue))
            {
                decimal calcTime;
                calcTime = 0;

                // Example: byte 69 gives base 1 and multiplier 5, so 0.64 + 0.04 × 5 = 0.84 ms.
                int timeBase = tmValue / 64;
                int multiplier = tmValue - (byte)(timeBase * 64);

                 // see IEC 61131-9 (Annex A, like 9:2013)
                 
                switch (timeBase)
                {
                    case 0:
                        calcTime = 0.01M * multiplier;
                        break;
                    case 1:
                        calcTime = 0.64M + 0.04M * multiplier;
                        break;
                    case 2:
                        calcTime = 3.2M + 0.64M * multiplier;
                        break;
                    case 3:
                        calcTime = 44.16M + 10.24M * multiplier;
                        break;
                }
                offsetTimeString = calcTime.ToString() + " ms";
            }
            return offsetTimeString;
        }

        /// <summary>
        /// The high nibble is the major version and the low nibble the minor. Example: byte 17
        /// gives "IO-Link V1.1".
        /// </summary>
        private string getStringFromRevisionID(VariableNode varNode)
        {
            string revisionIDString = "";
            byte revId;
            if (getByteFromVar(varNode.variableInstance, out revId))
            {
                // The subtraction of major × 16 leaves the low nibble, the same as revId & 0x0F.
                int majorRevision = revId / 16;
                int minorRevision = revId - (byte)(majorRevision * 16);

                revisionIDString = "IO-Link V" + majorRevision.ToString() + "." + minorRevision.ToString();
            }
            return revisionIDString;
        }

        /// <summary>
        /// Builds the 1.0 capability text from bit 0 (ISDU), bit 1 (frame type 1) and bit 7 (PHY2).
        /// Example: byte 0x83 gives "ISDU, Type 1, PHY2".
        /// </summary>
        private string getStringFromFrameCapability_10(VariableNode varNode)
        {
            string frameTypeString = "";
            byte frameType;
            if (getByteFromVar(varNode.variableInstance, out frameType))
            {
                // The other bits are ignored.
                bool rwPossible = ((frameType & 1) > 0 ? true : false);
                bool useType1 = ((frameType & 2) > 0 ? true : false);
                bool usePhy2 = ((frameType & 0x80) > 0 ? true : false);

                if (rwPossible)
                {
                    frameTypeString += "ISDU";
                }
                else
                {
                    frameTypeString = "No ISDU";
                }

                if (useType1)
                {
                    frameTypeString += ", Type 1";
                }
                else
                {
                    frameTypeString += ", Type 0 only";
                }


                if (usePhy2)
                {
                    frameTypeString += ", PHY2";
                }
                else
                {
                    frameTypeString += ", PHY1";
                }
            }
            return frameTypeString;
        }

        /// <summary>
        /// Builds the 1.1 capability text from bit 0 (ISDU) and two numeric fields.
        /// </summary>
        private string getStringFromFrameCapability_11(VariableNode varNode)
        {
            string frameTypeString = "";
            byte frameType;
            if (getByteFromVar(varNode.variableInstance, out frameType))
            {
                bool rwPossible =   ((frameType & 1) > 0 ? true : false);
                // Bits 1–3 give the operate value and bits 4–5 the preoperate value. Example: byte
                // 0x1B gives ISDU support, operate 5 and preoperate 1.
                byte operate = (byte)((frameType & 0x0e) / 2);
                byte preoperate   = (byte)((frameType & 0x30) / 16);

                if (rwPossible)
                {
                    frameTypeString += "ISDU support, ";
                }
                else
                {
                    frameTypeString += "No ISDU support, ";
                }

                frameTypeString += "operate capability = " + operate.ToString();
                frameTypeString += ", preoperate capability = " + preoperate.ToString();
            }
            return frameTypeString;
        }

        /// <summary>
        /// Decodes a process-data length byte into a size with its unit and the SIO mode flag.
        /// </summary>
        private string getStringFromProcessData(VariableNode varNode)
        {
            string pdString = "";
            byte pd;
            if (getByteFromVar(varNode.variableInstance, out pd))
            {
                // The low five bits hold the length. With bit 7 set it counts bytes minus one,
                // otherwise bits. Example: 0x82 gives "3 Byte, no SIO mode support"; 0x48 gives "8
                // Bit, SIO mode support".
                byte pdLength   = (byte)(pd & 0x1F);
                bool sioModeSuppt   = ((pd & 0x40) > 0 ? true : false);
                if ( (pd & 0x80) > 0)
                {
                    pdString = pdString + (pdLength + 1).ToString() + " Byte";
                }
                else
                {
                    pdString = pdString + pdLength.ToString() + " Bit";
                }
                if (sioModeSuppt)
                {
                    pdString = pdString + ", SIO mode support";
                }
                else
                {
                    pdString = pdString + ", no SIO mode support";
                }
            }
            return pdString;
        }


        /// <summary>
        /// Decodes a detailed-device-status entry as qualifier plus event code. Non-OctetString
        /// datatypes, and arrays of any length other than 3, give an empty string.
        /// </summary>
        private string getStringFromEvent( VariableNode varNode)
        {
            string eString = "";
            if (varNode.variableInstance.Datatype is OctetStringT)
            {
                // V_DetailedDeviceStatus subindex != 0

                byte[] eArray = (byte[])ValueEncoder.decodeObject(varNode.variableInstance);
                // The unboxing cast needs decodeObject to return a byte[] for OctetStringT.
                if (eArray.Length == 3)
                {
                    byte   qualifier = eArray[0];
                    // Bytes 1 and 2 form the code high byte first. Example: 0x12, 0x34 gives
                    // 0x1234.
                    ushort eventCode = (ushort)((eArray[1] << 8) + eArray[2]);
                    // The mode bits (6–7) and type bits (4–5) are masked but not shifted, so they
                    // are compared with the EventModes and EventTypes values as they sit at those
                    // bit positions.
                    EventModes   eventMode  = (EventModes)(qualifier & 0xc0);
                    EventTypes   eventType  = (EventTypes)(qualifier & 0x30);

                    if ( (eventType == EventTypes.NotValid) || (eventMode == EventModes.NotValid) )
                    {
                        eString = Strings.EventNotValid;
                    }
                    else
                    {
                        // The enum member names serve as resource keys for the localized type and
                        // mode. The event text comes from the IODD in the current language.
                        eString = eString + Strings.ResourceManager.GetString(eventType.ToString());
                        eString = eString + " (" + Strings.ResourceManager.GetString(eventMode.ToString()) + "): ";
                        eString = eString + varNode.ioddTools.getEventTextActualLang(eventCode);
                    }
                }
            }

            return eString;
        }




    }
    #endregion
}
