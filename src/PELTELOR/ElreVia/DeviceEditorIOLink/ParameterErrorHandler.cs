/*
 * Builds a readable message from the two bytes of an IO-Link parameter error response and posts it
 * as an error. Text comes first from the error types declared in the loaded IODD. If that lookup
 * fails for any reason, it falls back to the built-in resource table for older IODD versions. When
 * a VariableInstance sent the error, the message also includes its index and subindex.
 */
using System;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Messages;

namespace PELTELOR.ElreVia.DeviceEditorIOLink {
	public class ParameterErrorHandler {
        private readonly IODDTools ioddTools;

        /// <summary>
        /// Generates a new handler responsible for handling io-link parameter errors.
        /// </summary>
		public ParameterErrorHandler(IODDTools ioddTools) {
            this.ioddTools = ioddTools;
        }

        /// <summary>
        /// Logs an error when adding/updating
        /// </summary>
		public void DisplayError(object sender, byte[] values) {
            // Only a VariableInstance sender provides index and subindex; any other sender,
            // including null, gets the shorter message.
            if (sender is VariableInstance) {
                var description = string.Format(Resources.Strings.ParameterErrorWithName, ((VariableInstance)sender).Index, ((VariableInstance)sender).Subindex, getErrorText(values));

                IOLinkMessage.PostMessage(Severity.Error, description);

            } else {
                IOLinkMessage.PostMessage(Severity.Error, string.Format(Resources.Strings.ParameterErrorNoName, getErrorText(values)));
            }
        }

        /// <summary>
        /// Extracts the parameter error code within the response from the IODD 1.1 response.
        /// </summary>
		private string getErrorText(byte[] values)
        {
            string errorText = "";
            // Null or single-byte responses carry no code pair, so the no-error-code text is used.
            if (values != null && values.Length > 1) {
                try {
                    // Any exception, whether from an unmatched code or from a missing part of the
                    // IODD chain, falls back to the resource lookup.
                    errorText = getErrorText11(values[0], values[1]);
                } catch {
                    errorText = getErrorText10or101(values[0], values[1]);
                }
            } else {
                errorText = ErrorCodes.er_noerrorcode;
            }

            return errorText;
        }

        private string getErrorText11(byte code, byte additionalcode)
        {
            var e = ioddTools.IODD.ProfileBody.DeviceFunction.ErrorTypeCollection.ErrorType.Find(delegate (IODD_generic.ErrorTypeT fentry) {
                return fentry.Code == code && fentry.AdditionalCode == additionalcode;
            });

            if (e != null) {
                // A missing description is looked up with an empty text id, so only the name text
                // is reliable.
                return string.Format("{0} ({1})", ioddTools.GetTextActualLang(e.Name.TextId), ioddTools.GetTextActualLang(e.Description == null ? "" : e.Description.TextId));
            } else {
                throw new IoLinkEditorException();
            }
        }

        private string getErrorText10or101(byte code, byte additionalcode)
        {
            // The key combines both bytes as lowercase hex. Example: code 0x80 and additional code
            // 0x11 give "er_8011".
            string errorText = ErrorCodes.ResourceManager.GetString("er_" + code.ToString("x2") + additionalcode.ToString("x2"));
            // Unknown pairs show the combined decimal value; for 0x80 and 0x11 that is 128*256+17
            // = 32785.
            string notFound = string.Format("{0} {1}", ErrorCodes.er_unknown, code * 256 + additionalcode);

            return (errorText == null ? notFound : errorText);
        }
    }
}
