/*
 * Maps a marking text's text flag, vertical position and horizontal position to a fixed integer
 * code. The constructor fills a lookup table keyed by the three values' text run together.
 * CalculateNumber builds the same kind of key from a TextType and returns the matching code.
 * Rotated text gets a separate fixed code, and 197 is returned when nothing matches.
 */
using System.Collections.Generic;
using static BTLxXml;
using TelreVio.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Holds eighteen entries, one for every pairing of TextYes or TextNo with three vertical
        /// and three horizontal positions; nothing else adds keys after construction.
        /// </summary>
        private Dictionary<string, int> _positionBits;
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            // Each key joins the text forms of the three values with no separator; Dictionary.Add
            // throws on a repeated key, so each combination can appear only once.
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 195);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 197);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextYes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 201);

            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 194);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 196);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.TextNo}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // 197 is the fallback when the key is missing or an exception occurs, for example a
            // null txt; it equals the TextYes/Middle/Right entry.
            var r = 197;
            // Any exception in the lookup is swallowed, so the method always returns a number
            // instead of throwing.
            try
            {
                // Rotated text skips the table and yields 1093, whatever its text flag and
                // positions are.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }
                // Formatted the same way as the constructor's keys, so a lookup hits only when the
                // three properties render to exactly the same text as those values.
                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if(_positionBits.ContainsKey(key))
                {
                    r = _positionBits[key];
                }
            }
            catch { }
            return r;
        }
    }
}
