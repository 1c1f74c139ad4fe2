/*
 * Holds a fixed palette of eight semi-transparent WPF brushes, exposed as an internal array that
 * TextRun indexes by term id to color highlighted text.
 */
using System.Windows.Media;

namespace com.sap.nw.nwbc.search.implementation.logic
{
    public class SAP_Colors
    {
        /// <summary>
        /// Alpha out of 255, so each brush is about 78% opaque and lets some background show
        /// through.
        /// </summary>
        private const int ALPHA = 200;

        private static readonly Brush SAP_GOLD = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0xF0, /*g*/0xAB, /*b*/ 0x00));
        private static readonly Brush SAP_BLUE = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x04, /*g*/0x35, /*b*/ 0x7B));
        private static readonly Brush SAP_GRAY = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x99, /*g*/0x99, /*b*/ 0x99));
        private static readonly Brush SAP_WARM_GREEN = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x55, /*g*/0x76, /*b*/ 0x30));
        private static readonly Brush SAP_WARNING_RED = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x9E, /*g*/0x30, /*b*/ 0x39));
        private static readonly Brush SAP_MAUVE = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x64, /*g*/0x44, /*b*/ 0x59));
        private static readonly Brush SAP_OCHER = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x81, /*g*/0x6E, /*b*/ 0x2C));
        private static readonly Brush SAP_PETROL = new SolidColorBrush(Color.FromArgb(ALPHA, /*r*/ 0x15, /*g*/0x65, /*b*/ 0x70));

        /// <summary>
        /// This order, not the declaration order, decides the colors: the term with id 0 gets the
        /// first brush, id 1 the second, and so on, wrapping after eight.
        /// </summary>
        internal static readonly Brush[] COLORS = new []{ SAP_GOLD, SAP_BLUE, SAP_WARM_GREEN, SAP_WARNING_RED, SAP_OCHER, SAP_PETROL, SAP_MAUVE, SAP_GRAY };
    }
}
