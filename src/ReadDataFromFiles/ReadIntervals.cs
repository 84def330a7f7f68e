/*
 * Loads one day of binary interval records into shared DataTable objects for display. The
 * constructor only stores the selection. Read then picks a column layout by mode, group and slot,
 * creates typed columns, builds a file path from the same numbers and the date, and reads
 * fixed-size records until the stream ends, one table row per record; each record is one double
 * timestamp followed by float values. Read also publishes a color list and a chart type code
 * through static DataTables_for_DataGrids members. ReadMarkers follows the same pattern for a
 * companion file whose records hold nineteen 32-bit integers after the timestamp. The two methods
 * share only path_and_part_filename and can run in either order; each catches any Exception, so a
 * failed call leaves its table as it stood at that point.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;


namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Carries one file selection in public fields and turns it into table contents on demand. Read
    /// and ReadMarkers take the field values at call time, not at construction. A caller that edits
    /// number_interval, select_date or the others between calls therefore gets a different file on
    /// the next call without building a new instance. Nothing is cached between calls: each call
    /// rebuilds its table from the file.
    /// </summary>
    class ReadIntervals
    {
        /// <summary>
        /// These inputs decide both the column layout and the file location. all_harm_inter selects
        /// one of three header families (0, 1 or 2) and also supplies one folder name and one file
        /// name character. group_parametrs chooses the branch inside that family, and parametrs is
        /// the slot index into header_names and set_colors. number_interval and average_min_max go
        /// into the folder path, and number_interval also starts the file name. Values outside the
        /// branches below are not rejected here; they surface later as exceptions that the catch
        /// absorbs.
        /// </summary>
        public string path_for_open_data; public int number_interval; public int average_min_max; public int all_harm_inter;
        /// <summary>
        /// Only the calendar date of select_date reaches the file name, through the yyyy.MM.dd
        /// format, so the time of day it carries has no effect on which file is opened.
        /// </summary>
        public int group_parametrs; public int parametrs; public DateTime select_date;
        /// <summary>
        /// Base instant that every record timestamp in both methods is added to. It is built with
        /// the seven-argument constructor and so has DateTimeKind.Unspecified. The values produced
        /// from it are shown as plain wall-clock text, with no time zone shift applied.
        /// </summary>
        DateTime calendar_start = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        string[] array_number_interval = new string[] { "first", "first", "second", "third", "fourth", "fifth" };
        /// <summary>
        /// Full path of the file the latest call opened or tried to open. Read and ReadMarkers each
        /// overwrite it before opening, so after both have run it holds whichever path was built
        /// last. Neither method reads a value left by the other.
        /// </summary>
        string path_and_part_filename;
        /// <summary>
        /// Stores the seven selection values and does nothing else: no path is built, no file is
        /// touched and no range is checked until Read or ReadMarkers runs.
        /// </summary>
        public ReadIntervals(string _path_for_open_data, int _number_interval, int _average_min_max, int _all_harm_inter, int _group_parametrs, int _parametrs, DateTime _select_date)
        {
            // The assignments follow parameter order. A field that is not assigned keeps its
            // default of zero or null, and zero still selects working branches (mode 0, group 0,
            // slot 0). A missed assignment would therefore open a different file without raising
            // any error.
            path_for_open_data = _path_for_open_data; number_interval = _number_interval; average_min_max = _average_min_max; all_harm_inter = _all_harm_inter;
            // DateTime is a struct, so select_date holds its own copy, and later changes to the
            // caller's variable do not reach this field.
            group_parametrs = _group_parametrs; parametrs = _parametrs; select_date = _select_date;
        }
        /// <summary>
        /// Loads the file for the current selection into DataTables_for_DataGrids.dtable. The
        /// header array chosen by all_harm_inter, group_parametrs and parametrs fixes three things
        /// at once: the table columns, the number of floats read per record, and the column each
        /// float lands in. The same four numbers plus the date then name the file. The header
        /// choice and the file must therefore describe the same layout, because nothing in the file
        /// states how many values a record holds.
        /// </summary>
        public void Read()
        {
            // Everything the method does sits inside this try, so no exception reaches the caller.
            // What the caller finds afterwards depends on how far the work got. A failed layout
            // lookup leaves a fresh table with no columns, a failed open leaves columns but no
            // rows, and a failure mid-file leaves the rows of the complete records read before it.
            // set_colors_for_charts is written last, so it keeps its previous value after any
            // failure.
            try
            {
                // The static table is replaced before anything that can throw, so a failed call
                // never leaves the previous file's rows visible through this field. Code that kept
                // a reference to the old DataTable object still sees the old contents; only the
                // static field moves to the new, empty instance.
                DataTables_for_DataGrids.dtable = new DataTable();
                // Jagged palette with six slots, indexed by parametrs like header_names. Only the
                // mode 0 branches fill it; in modes 1 and 2 all six slots stay null.
                Color[][] set_colors = new Color[6][];
                // Nine slots, indexed by parametrs. A branch fills slots from 0 upward and leaves
                // the rest null; the largest branches below fill seven. The chosen slot decides
                // the column count: one date column plus one column per float in a record.
                string[][] header_names = new string[9][];
                // Empty placeholder. It is replaced by an array sized from the chosen header slot
                // once a branch has run.
                string[] variable_types = new string[] { };

                // Mode 0 tables mix parameters of different kinds, so slot widths vary from 4 to
                // 11 value columns. The group tests are separate if statements rather than
                // else-if, but each compares the same value for equality, so at most one branch
                // runs. A group_parametrs value above 5 fills nothing in this mode, and the later
                // length lookup on a null slot throws.
                if (all_harm_inter == 0)
                {
                    // Group 0 has six slots, so parametrs 0 to 5 are valid here. Every slot begins
                    // with the same date and time header, which becomes the only text column; the
                    // value names carry volt or percent units.
                    if (group_parametrs == 0)
                    {
                        // Eleven names give one 8-byte timestamp plus 10 floats per record: 8 + 10
                        // × 4 = 48 bytes. A file whose size is not a multiple of 48 ends in a
                        // partial record that is never turned into a row.
                        header_names[0] = new string[] { "Дата‚ время", "U A‚ В", "U B‚ В", "U C‚ В", "U N‚ В", "U AB‚ В", "U BC‚ В", "U CA‚ В", "U1‚ В", "U2‚ В", "U0‚ В" };
                        // Eight names give 7 floats per record, 8 + 7 × 4 = 36 bytes. Slots 2 and
                        // 3 below have the same width.
                        header_names[1] = new string[] { "Дата‚ время", "U(1) A‚ В", "U(1) B‚ В", "U(1) C‚ В", "U(1) N‚ В", "U(1) AB‚ В", "U(1) BC‚ В", "U(1) CA‚ В" };
                        header_names[2] = new string[] { "Дата‚ время", "δU A‚ %", "δU B‚ %", "δU C‚ %", "δU N‚ %", "δU AB‚ %", "δU BC‚ %", "δU CA‚ %" };
                        header_names[3] = new string[] { "Дата‚ время", "δU(1) A‚ %", "δU(1) B‚ %", "δU(1) C‚ %", "δU(1) N‚ %", "δU(1) AB‚ %", "δU(1) BC‚ %", "δU(1) CA‚ %" };
                        // Seven names give 6 floats and 32-byte records. Unlike slots 1 to 3, this
                        // list and the next have no N entry, so they are one column narrower.
                        header_names[4] = new string[] { "Дата‚ время", "δU(+) A‚ %", "δU(+) B‚ %", "δU(+) C‚ %", "δU(+) AB‚ %", "δU(+) BC‚ %", "δU(+) CA‚ %" };
                        header_names[5] = new string[] { "Дата‚ время", "δU(-) A‚ %", "δU(-) B‚ %", "δU(-) C‚ %", "δU(-) AB‚ %", "δU(-) BC‚ %", "δU(-) CA‚ %" };

                        // type_chart is written only inside a matching group branch in this mode.
                        // A group_parametrs value that matches no branch leaves the previous chart
                        // type in place.
                        DataTables_for_DataGrids.type_chart = 0;

                        // Ten colors for slot 0, one for each of its ten value columns, in column
                        // order. The list is passed on whole; whatever reads set_colors_for_charts
                        // decides which color goes with which series.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue };
                        // Slots 1 to 5 share one seven-color sequence. Each slot holds a separate
                        // array, so changing one slot's list does not affect the others.
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[2] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[3] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[4] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[5] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink };
                    }

                    // Group 1 fills only slots 0 and 1. With parametrs 2 or higher the chosen slot
                    // is null, and the length lookup throws NullReferenceException. The call then
                    // ends with an empty table that has no columns.
                    if (group_parametrs == 1)
                    {
                        // Eight names give 7 floats and 36-byte records.
                        header_names[0] = new string[] { "Дата‚ время", "I A‚ А", "I B‚ А", "I C‚ А", "I N‚ А", "I1‚ А", "I2‚ А", "I0‚ А" };
                        // Five names give 4 floats and 24-byte records, the narrowest float layout
                        // in this method.
                        header_names[1] = new string[] { "Дата‚ время", "I(1) A‚ А", "I(1) B‚ А", "I(1) C‚ А", "I(1) N‚ А" };

                        // Same chart type as the other mode 0 groups; it is set inside each
                        // branch, not once for the whole mode.
                        DataTables_for_DataGrids.type_chart = 0;

                        // Seven colors for the seven value columns of slot 0, and four on the next
                        // line for the four columns of slot 1.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue };
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue };
                    }

                    // Group 2 uses six slots that alternate between a wide list and a narrow one.
                    // Even slots hold nine names (8 floats, 40-byte records) and odd slots hold
                    // six names (5 floats, 28-byte records). parametrs 0 to 5 are valid.
                    if (group_parametrs == 2)
                    {
                        // Slot 0 has 8 value columns. The last name is a three-phase total, so it
                        // comes from the eighth float of each record; the reader takes floats
                        // strictly in order and does not treat totals differently.
                        header_names[0] = new string[] { "Дата‚ время", "P A‚ Вт", "P B‚ Вт", "P C‚ Вт", "P N‚ Вт", "P1‚ Вт", "P2‚ Вт", "P0‚ Вт", "P ABC‚ Вт" };
                        header_names[1] = new string[] { "Дата‚ время", "P(1) A‚ Вт", "P(1) B‚ Вт", "P(1) C‚ Вт", "P(1) N‚ Вт", "P(1) ABC‚ Вт" };
                        header_names[2] = new string[] { "Дата‚ время", "Q A‚ вар", "Q B‚ вар", "Q C‚ вар", "Q N‚ вар", "Q1‚ вар", "Q2‚ вар", "Q0‚ вар", "Q ABC‚ вар" };
                        header_names[3] = new string[] { "Дата‚ время", "Q(1) A‚ вар", "Q(1) B‚ вар", "Q(1) C‚ вар", "Q(1) N‚ вар", "Q(1) ABC‚ вар" };
                        header_names[4] = new string[] { "Дата‚ время", "S A‚ В*А", "S B‚ В*А", "S C‚ В*А", "S N‚ В*А", "S1‚ В*А", "S2‚ В*А", "S0‚ В*А", "S ABC‚ В*А" };
                        header_names[5] = new string[] { "Дата‚ время", "S(1) A‚ В*А", "S(1) B‚ В*А", "S(1) C‚ В*А", "S(1) N‚ В*А", "S(1) ABC‚ В*А" };

                        DataTables_for_DataGrids.type_chart = 0;

                        // The palettes follow the same alternation: eight colors for the even
                        // slots and five for the odd ones. Each list length equals its slot's
                        // value column count.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue, Color.MediumBlue };
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.MediumBlue };
                        set_colors[2] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue, Color.MediumBlue };
                        set_colors[3] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.MediumBlue };
                        set_colors[4] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue, Color.MediumBlue };
                        set_colors[5] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.MediumBlue };
                    }

                    // Group 3 fills four slots with widths of 9, 6, 5 and 5 floats, that is 44,
                    // 32, 28 and 28 bytes per record. parametrs must be 0 to 3.
                    if (group_parametrs == 3)
                    {
                        header_names[0] = new string[] { "Дата‚ время", "KU A‚ %", "KU B‚ %", "KU C‚ %", "KU N‚ %", "KU AB‚ %", "KU BC‚ %", "KU CA‚ %", "K2U‚ %", "K0U‚ %" };
                        header_names[1] = new string[] { "Дата‚ время", "KI A‚ %", "KI B‚ %", "KI C‚ %", "KI N‚ %", "KI2‚ %", "KI0‚ %" };
                        // These two slots have names with no unit suffix, unlike the rest of this
                        // mode. Their value columns are still Single, like every other value
                        // column.
                        header_names[2] = new string[] { "Дата‚ время", "Km A", "Km B", "Km C", "Km N", "Km ABC" };
                        header_names[3] = new string[] { "Дата‚ время", "Km(1) A", "Km(1) B", "Km(1) C", "Km(1) N", "Km(1) ABC" };

                        DataTables_for_DataGrids.type_chart = 0;

                        // Color counts for the four slots are 9, 6, 5 and 5, matching the widths
                        // listed for this group.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Goldenrod, Color.Green, Color.DeepPink, Color.LightSeaGreen, Color.CornflowerBlue };
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.LightSeaGreen, Color.CornflowerBlue };
                        set_colors[2] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.MediumBlue };
                        set_colors[3] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.MediumBlue };
                    }

                    // Group 4 has two slots: six value columns (32-byte records) and seven
                    // (36-byte records). parametrs must be 0 or 1.
                    if (group_parametrs == 4)
                    {
                        header_names[0] = new string[] { "Дата‚ время", "φU AB‚ °", "φU BC‚ °", "φU CA‚ °", "φI AB‚ °", "φI BC‚ °", "φI CA‚ °" };
                        header_names[1] = new string[] { "Дата‚ время", "φUI A‚ °", "φUI B‚ °", "φUI C‚ °", "φUI N‚ °", "φUI1‚ °", "φUI2‚ °", "φUI0‚ °" };

                        DataTables_for_DataGrids.type_chart = 0;

                        // Six and seven colors, matching the two slot widths.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.DodgerBlue, Color.Brown, Color.LightSeaGreen, Color.CornflowerBlue };
                    }

                    // Group 5 fills four slots. The first three have 6 value columns each, giving
                    // 32-byte records.
                    if (group_parametrs == 5)
                    {
                        header_names[0] = new string[] { "Дата‚ время", "DI A‚ вар", "DI B‚ вар", "DI C‚ вар", "DU A‚ вар", "DU B‚ вар", "DU C‚ вар" };
                        header_names[1] = new string[] { "Дата‚ время", "SH A‚ В*А", "SH B‚ В*А", "SH C‚ В*А", "SN A‚ В*А", "SN B‚ В*А", "SN C‚ В*А" };
                        header_names[2] = new string[] { "Дата‚ время", "PH A‚ Вт", "PH B‚ Вт", "PH C‚ Вт", "DH A‚ вар", "DH B‚ вар", "DH C‚ вар" };
                        // Twelve names give 11 floats and 8 + 11 × 4 = 52-byte records, the widest
                        // layout in mode 0.
                        header_names[3] = new string[] { "Дата‚ время", "SE‚ В*А", "KE", "K1", "DEI‚ вар", "DEU‚ вар", "SEH‚ В*А", "SEN‚ В*А", "PH‚ Вт", "DEH‚ вар", "HP‚ %", "LU‚ %" };

                        DataTables_for_DataGrids.type_chart = 0;

                        // Slots 0 to 2 share the same six-color order. Slot 3 gets eleven colors
                        // in its own order, one per value column.
                        set_colors[0] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[1] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[2] = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.Goldenrod, Color.Green, Color.DeepPink };
                        set_colors[3] = new Color[] { Color.MediumBlue, Color.Gold, Color.Goldenrod, Color.Lime, Color.Green, Color.OrangeRed, Color.DeepPink, Color.Olive, Color.LightSeaGreen, Color.CornflowerBlue, Color.Brown };
                    }
                }

                // Mode 1 tables list one quantity per harmonic order, from order 2 to order 50.
                // Each slot has 50 names and 49 value columns, so every record is 8 + 49 × 4 = 204
                // bytes whatever the group or slot. Groups 0 to 8 exist here, more than in mode 0,
                // so the same group_parametrs value means different data in each mode. No palette
                // is assigned in this mode.
                if (all_harm_inter == 1)
                {
                    // Group 0 fills seven slots, 0 to 6, one per phase or line pair named in the
                    // headers, so parametrs 0 to 6 are valid.
                    if (group_parametrs == 0)
                    {
                        // Table column k (k from 1 to 49) holds harmonic order k + 1 and is filled
                        // from float k − 1 of the record. For example, the fourth float in a
                        // record goes to column 4, whose name gives order 5.
                        header_names[0] = new string[] { "Дата‚ время",
                            "U(2) A‚ В", "U(3) A‚ В", "U(4) A‚ В", "U(5) A‚ В", "U(6) A‚ В", "U(7) A‚ В", "U(8) A‚ В", "U(9) A‚ В", "U(10) A‚ В",
                            "U(11) A‚ В", "U(12) A‚ В", "U(13) A‚ В", "U(14) A‚ В", "U(15) A‚ В", "U(16) A‚ В", "U(17) A‚ В", "U(18) A‚ В", "U(19) A‚ В", "U(20) A‚ В",
                            "U(21) A‚ В", "U(22) A‚ В", "U(23) A‚ В", "U(24) A‚ В", "U(25) A‚ В", "U(26) A‚ В", "U(27) A‚ В", "U(28) A‚ В", "U(29) A‚ В", "U(30) A‚ В",
                            "U(31) A‚ В", "U(32) A‚ В", "U(33) A‚ В", "U(34) A‚ В", "U(35) A‚ В", "U(36) A‚ В", "U(37) A‚ В", "U(38) A‚ В", "U(39) A‚ В", "U(40) A‚ В",
                            "U(41) A‚ В", "U(42) A‚ В", "U(43) A‚ В", "U(44) A‚ В", "U(45) A‚ В", "U(46) A‚ В", "U(47) A‚ В", "U(48) A‚ В", "U(49) A‚ В", "U(50) A‚ В"
                        };

                        // Same 49-column layout as slot 0; only the names differ. The parametrs
                        // character in the file name is what decides which slot's file is opened.
                        header_names[1] = new string[] { "Дата‚ время",
                            "U(2) B‚ В", "U(3) B‚ В", "U(4) B‚ В", "U(5) B‚ В", "U(6) B‚ В", "U(7) B‚ В", "U(8) B‚ В", "U(9) B‚ В", "U(10) B‚ В",
                            "U(11) B‚ В", "U(12) B‚ В", "U(13) B‚ В", "U(14) B‚ В", "U(15) B‚ В", "U(16) B‚ В", "U(17) B‚ В", "U(18) B‚ В", "U(19) B‚ В", "U(20) B‚ В",
                            "U(21) B‚ В", "U(22) B‚ В", "U(23) B‚ В", "U(24) B‚ В", "U(25) B‚ В", "U(26) B‚ В", "U(27) B‚ В", "U(28) B‚ В", "U(29) B‚ В", "U(30) B‚ В",
                            "U(31) B‚ В", "U(32) B‚ В", "U(33) B‚ В", "U(34) B‚ В", "U(35) B‚ В", "U(36) B‚ В", "U(37) B‚ В", "U(38) B‚ В", "U(39) B‚ В", "U(40) B‚ В",
                            "U(41) B‚ В", "U(42) B‚ В", "U(43) B‚ В", "U(44) B‚ В", "U(45) B‚ В", "U(46) B‚ В", "U(47) B‚ В", "U(48) B‚ В", "U(49) B‚ В", "U(50) B‚ В"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "U(2) C‚ В", "U(3) C‚ В", "U(4) C‚ В", "U(5) C‚ В", "U(6) C‚ В", "U(7) C‚ В", "U(8) C‚ В", "U(9) C‚ В", "U(10) C‚ В",
                            "U(11) C‚ В", "U(12) C‚ В", "U(13) C‚ В", "U(14) C‚ В", "U(15) C‚ В", "U(16) C‚ В", "U(17) C‚ В", "U(18) C‚ В", "U(19) C‚ В", "U(20) C‚ В",
                            "U(21) C‚ В", "U(22) C‚ В", "U(23) C‚ В", "U(24) C‚ В", "U(25) C‚ В", "U(26) C‚ В", "U(27) C‚ В", "U(28) C‚ В", "U(29) C‚ В", "U(30) C‚ В",
                            "U(31) C‚ В", "U(32) C‚ В", "U(33) C‚ В", "U(34) C‚ В", "U(35) C‚ В", "U(36) C‚ В", "U(37) C‚ В", "U(38) C‚ В", "U(39) C‚ В", "U(40) C‚ В",
                            "U(41) C‚ В", "U(42) C‚ В", "U(43) C‚ В", "U(44) C‚ В", "U(45) C‚ В", "U(46) C‚ В", "U(47) C‚ В", "U(48) C‚ В", "U(49) C‚ В", "U(50) C‚ В"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "U(2) N‚ В", "U(3) N‚ В", "U(4) N‚ В", "U(5) N‚ В", "U(6) N‚ В", "U(7) N‚ В", "U(8) N‚ В", "U(9) N‚ В", "U(10) N‚ В",
                            "U(11) N‚ В", "U(12) N‚ В", "U(13) N‚ В", "U(14) N‚ В", "U(15) N‚ В", "U(16) N‚ В", "U(17) N‚ В", "U(18) N‚ В", "U(19) N‚ В", "U(20) N‚ В",
                            "U(21) N‚ В", "U(22) N‚ В", "U(23) N‚ В", "U(24) N‚ В", "U(25) N‚ В", "U(26) N‚ В", "U(27) N‚ В", "U(28) N‚ В", "U(29) N‚ В", "U(30) N‚ В",
                            "U(31) N‚ В", "U(32) N‚ В", "U(33) N‚ В", "U(34) N‚ В", "U(35) N‚ В", "U(36) N‚ В", "U(37) N‚ В", "U(38) N‚ В", "U(39) N‚ В", "U(40) N‚ В",
                            "U(41) N‚ В", "U(42) N‚ В", "U(43) N‚ В", "U(44) N‚ В", "U(45) N‚ В", "U(46) N‚ В", "U(47) N‚ В", "U(48) N‚ В", "U(49) N‚ В", "U(50) N‚ В"
                        };

                        // Slot 4 starts the three line-pair slots (4 to 6). They share the
                        // 49-column layout of the phase slots before them.
                        header_names[4] = new string[] { "Дата‚ время",
                            "U(2) AB‚ В", "U(3) AB‚ В", "U(4) AB‚ В", "U(5) AB‚ В", "U(6) AB‚ В", "U(7) AB‚ В", "U(8) AB‚ В", "U(9) AB‚ В", "U(10) AB‚ В",
                            "U(11) AB‚ В", "U(12) AB‚ В", "U(13) AB‚ В", "U(14) AB‚ В", "U(15) AB‚ В", "U(16) AB‚ В", "U(17) AB‚ В", "U(18) AB‚ В", "U(19) AB‚ В", "U(20) AB‚ В",
                            "U(21) AB‚ В", "U(22) AB‚ В", "U(23) AB‚ В", "U(24) AB‚ В", "U(25) AB‚ В", "U(26) AB‚ В", "U(27) AB‚ В", "U(28) AB‚ В", "U(29) AB‚ В", "U(30) AB‚ В",
                            "U(31) AB‚ В", "U(32) AB‚ В", "U(33) AB‚ В", "U(34) AB‚ В", "U(35) AB‚ В", "U(36) AB‚ В", "U(37) AB‚ В", "U(38) AB‚ В", "U(39) AB‚ В", "U(40) AB‚ В",
                            "U(41) AB‚ В", "U(42) AB‚ В", "U(43) AB‚ В", "U(44) AB‚ В", "U(45) AB‚ В", "U(46) AB‚ В", "U(47) AB‚ В", "U(48) AB‚ В", "U(49) AB‚ В", "U(50) AB‚ В"
                        };

                        header_names[5] = new string[] { "Дата‚ время",
                            "U(2) BC‚ В", "U(3) BC‚ В", "U(4) BC‚ В", "U(5) BC‚ В", "U(6) BC‚ В", "U(7) BC‚ В", "U(8) BC‚ В", "U(9) BC‚ В", "U(10) BC‚ В",
                            "U(11) BC‚ В", "U(12) BC‚ В", "U(13) BC‚ В", "U(14) BC‚ В", "U(15) BC‚ В", "U(16) BC‚ В", "U(17) BC‚ В", "U(18) BC‚ В", "U(19) BC‚ В", "U(20) BC‚ В",
                            "U(21) BC‚ В", "U(22) BC‚ В", "U(23) BC‚ В", "U(24) BC‚ В", "U(25) BC‚ В", "U(26) BC‚ В", "U(27) BC‚ В", "U(28) BC‚ В", "U(29) BC‚ В", "U(30) BC‚ В",
                            "U(31) BC‚ В", "U(32) BC‚ В", "U(33) BC‚ В", "U(34) BC‚ В", "U(35) BC‚ В", "U(36) BC‚ В", "U(37) BC‚ В", "U(38) BC‚ В", "U(39) BC‚ В", "U(40) BC‚ В",
                            "U(41) BC‚ В", "U(42) BC‚ В", "U(43) BC‚ В", "U(44) BC‚ В", "U(45) BC‚ В", "U(46) BC‚ В", "U(47) BC‚ В", "U(48) BC‚ В", "U(49) BC‚ В", "U(50) BC‚ В"
                        };

                        header_names[6] = new string[] { "Дата‚ время",
                            "U(2) CA‚ В", "U(3) CA‚ В", "U(4) CA‚ В", "U(5) CA‚ В", "U(6) CA‚ В", "U(7) CA‚ В", "U(8) CA‚ В", "U(9) CA‚ В", "U(10) CA‚ В",
                            "U(11) CA‚ В", "U(12) CA‚ В", "U(13) CA‚ В", "U(14) CA‚ В", "U(15) CA‚ В", "U(16) CA‚ В", "U(17) CA‚ В", "U(18) CA‚ В", "U(19) CA‚ В", "U(20) CA‚ В",
                            "U(21) CA‚ В", "U(22) CA‚ В", "U(23) CA‚ В", "U(24) CA‚ В", "U(25) CA‚ В", "U(26) CA‚ В", "U(27) CA‚ В", "U(28) CA‚ В", "U(29) CA‚ В", "U(30) CA‚ В",
                            "U(31) CA‚ В", "U(32) CA‚ В", "U(33) CA‚ В", "U(34) CA‚ В", "U(35) CA‚ В", "U(36) CA‚ В", "U(37) CA‚ В", "U(38) CA‚ В", "U(39) CA‚ В", "U(40) CA‚ В",
                            "U(41) CA‚ В", "U(42) CA‚ В", "U(43) CA‚ В", "U(44) CA‚ В", "U(45) CA‚ В", "U(46) CA‚ В", "U(47) CA‚ В", "U(48) CA‚ В", "U(49) CA‚ В", "U(50) CA‚ В"
                        };
                    }

                    // Group 1 mirrors group 0 in slot count and width: seven slots of 49
                    // percent-valued columns, with parametrs 0 to 6.
                    if (group_parametrs == 1)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "KU(2) A‚ %", "KU(3) A‚ %", "KU(4) A‚ %", "KU(5) A‚ %", "KU(6) A‚ %", "KU(7) A‚ %", "KU(8) A‚ %", "KU(9) A‚ %", "KU(10) A‚ %",
                            "KU(11) A‚ %", "KU(12) A‚ %", "KU(13) A‚ %", "KU(14) A‚ %", "KU(15) A‚ %", "KU(16) A‚ %", "KU(17) A‚ %", "KU(18) A‚ %", "KU(19) A‚ %", "KU(20) A‚ %",
                            "KU(21) A‚ %", "KU(22) A‚ %", "KU(23) A‚ %", "KU(24) A‚ %", "KU(25) A‚ %", "KU(26) A‚ %", "KU(27) A‚ %", "KU(28) A‚ %", "KU(29) A‚ %", "KU(30) A‚ %",
                            "KU(31) A‚ %", "KU(32) A‚ %", "KU(33) A‚ %", "KU(34) A‚ %", "KU(35) A‚ %", "KU(36) A‚ %", "KU(37) A‚ %", "KU(38) A‚ %", "KU(39) A‚ %", "KU(40) A‚ %",
                            "KU(41) A‚ %", "KU(42) A‚ %", "KU(43) A‚ %", "KU(44) A‚ %", "KU(45) A‚ %", "KU(46) A‚ %", "KU(47) A‚ %", "KU(48) A‚ %", "KU(49) A‚ %", "KU(50) A‚ %"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "KU(2) B‚ %", "KU(3) B‚ %", "KU(4) B‚ %", "KU(5) B‚ %", "KU(6) B‚ %", "KU(7) B‚ %", "KU(8) B‚ %", "KU(9) B‚ %", "KU(10) B‚ %",
                            "KU(11) B‚ %", "KU(12) B‚ %", "KU(13) B‚ %", "KU(14) B‚ %", "KU(15) B‚ %", "KU(16) B‚ %", "KU(17) B‚ %", "KU(18) B‚ %", "KU(19) B‚ %", "KU(20) B‚ %",
                            "KU(21) B‚ %", "KU(22) B‚ %", "KU(23) B‚ %", "KU(24) B‚ %", "KU(25) B‚ %", "KU(26) B‚ %", "KU(27) B‚ %", "KU(28) B‚ %", "KU(29) B‚ %", "KU(30) B‚ %",
                            "KU(31) B‚ %", "KU(32) B‚ %", "KU(33) B‚ %", "KU(34) B‚ %", "KU(35) B‚ %", "KU(36) B‚ %", "KU(37) B‚ %", "KU(38) B‚ %", "KU(39) B‚ %", "KU(40) B‚ %",
                            "KU(41) B‚ %", "KU(42) B‚ %", "KU(43) B‚ %", "KU(44) B‚ %", "KU(45) B‚ %", "KU(46) B‚ %", "KU(47) B‚ %", "KU(48) B‚ %", "KU(49) B‚ %", "KU(50) B‚ %"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "KU(2) C‚ %", "KU(3) C‚ %", "KU(4) C‚ %", "KU(5) C‚ %", "KU(6) C‚ %", "KU(7) C‚ %", "KU(8) C‚ %", "KU(9) C‚ %", "KU(10) C‚ %",
                            "KU(11) C‚ %", "KU(12) C‚ %", "KU(13) C‚ %", "KU(14) C‚ %", "KU(15) C‚ %", "KU(16) C‚ %", "KU(17) C‚ %", "KU(18) C‚ %", "KU(19) C‚ %", "KU(20) C‚ %",
                            "KU(21) C‚ %", "KU(22) C‚ %", "KU(23) C‚ %", "KU(24) C‚ %", "KU(25) C‚ %", "KU(26) C‚ %", "KU(27) C‚ %", "KU(28) C‚ %", "KU(29) C‚ %", "KU(30) C‚ %",
                            "KU(31) C‚ %", "KU(32) C‚ %", "KU(33) C‚ %", "KU(34) C‚ %", "KU(35) C‚ %", "KU(36) C‚ %", "KU(37) C‚ %", "KU(38) C‚ %", "KU(39) C‚ %", "KU(40) C‚ %",
                            "KU(41) C‚ %", "KU(42) C‚ %", "KU(43) C‚ %", "KU(44) C‚ %", "KU(45) C‚ %", "KU(46) C‚ %", "KU(47) C‚ %", "KU(48) C‚ %", "KU(49) C‚ %", "KU(50) C‚ %"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "KU(2) N‚ %", "KU(3) N‚ %", "KU(4) N‚ %", "KU(5) N‚ %", "KU(6) N‚ %", "KU(7) N‚ %", "KU(8) N‚ %", "KU(9) N‚ %", "KU(10) N‚ %",
                            "KU(11) N‚ %", "KU(12) N‚ %", "KU(13) N‚ %", "KU(14) N‚ %", "KU(15) N‚ %", "KU(16) N‚ %", "KU(17) N‚ %", "KU(18) N‚ %", "KU(19) N‚ %", "KU(20) N‚ %",
                            "KU(21) N‚ %", "KU(22) N‚ %", "KU(23) N‚ %", "KU(24) N‚ %", "KU(25) N‚ %", "KU(26) N‚ %", "KU(27) N‚ %", "KU(28) N‚ %", "KU(29) N‚ %", "KU(30) N‚ %",
                            "KU(31) N‚ %", "KU(32) N‚ %", "KU(33) N‚ %", "KU(34) N‚ %", "KU(35) N‚ %", "KU(36) N‚ %", "KU(37) N‚ %", "KU(38) N‚ %", "KU(39) N‚ %", "KU(40) N‚ %",
                            "KU(41) N‚ %", "KU(42) N‚ %", "KU(43) N‚ %", "KU(44) N‚ %", "KU(45) N‚ %", "KU(46) N‚ %", "KU(47) N‚ %", "KU(48) N‚ %", "KU(49) N‚ %", "KU(50) N‚ %"
                        };

                        header_names[4] = new string[] { "Дата‚ время",
                            "KU(2) AB‚ %", "KU(3) AB‚ %", "KU(4) AB‚ %", "KU(5) AB‚ %", "KU(6) AB‚ %", "KU(7) AB‚ %", "KU(8) AB‚ %", "KU(9) AB‚ %", "KU(10) AB‚ %",
                            "KU(11) AB‚ %", "KU(12) AB‚ %", "KU(13) AB‚ %", "KU(14) AB‚ %", "KU(15) AB‚ %", "KU(16) AB‚ %", "KU(17) AB‚ %", "KU(18) AB‚ %", "KU(19) AB‚ %", "KU(20) AB‚ %",
                            "KU(21) AB‚ %", "KU(22) AB‚ %", "KU(23) AB‚ %", "KU(24) AB‚ %", "KU(25) AB‚ %", "KU(26) AB‚ %", "KU(27) AB‚ %", "KU(28) AB‚ %", "KU(29) AB‚ %", "KU(30) AB‚ %",
                            "KU(31) AB‚ %", "KU(32) AB‚ %", "KU(33) AB‚ %", "KU(34) AB‚ %", "KU(35) AB‚ %", "KU(36) AB‚ %", "KU(37) AB‚ %", "KU(38) AB‚ %", "KU(39) AB‚ %", "KU(40) AB‚ %",
                            "KU(41) AB‚ %", "KU(42) AB‚ %", "KU(43) AB‚ %", "KU(44) AB‚ %", "KU(45) AB‚ %", "KU(46) AB‚ %", "KU(47) AB‚ %", "KU(48) AB‚ %", "KU(49) AB‚ %", "KU(50) AB‚ %"
                        };

                        header_names[5] = new string[] { "Дата‚ время",
                            "KU(2) BC‚ %", "KU(3) BC‚ %", "KU(4) BC‚ %", "KU(5) BC‚ %", "KU(6) BC‚ %", "KU(7) BC‚ %", "KU(8) BC‚ %", "KU(9) BC‚ %", "KU(10) BC‚ %",
                            "KU(11) BC‚ %", "KU(12) BC‚ %", "KU(13) BC‚ %", "KU(14) BC‚ %", "KU(15) BC‚ %", "KU(16) BC‚ %", "KU(17) BC‚ %", "KU(18) BC‚ %", "KU(19) BC‚ %", "KU(20) BC‚ %",
                            "KU(21) BC‚ %", "KU(22) BC‚ %", "KU(23) BC‚ %", "KU(24) BC‚ %", "KU(25) BC‚ %", "KU(26) BC‚ %", "KU(27) BC‚ %", "KU(28) BC‚ %", "KU(29) BC‚ %", "KU(30) BC‚ %",
                            "KU(31) BC‚ %", "KU(32) BC‚ %", "KU(33) BC‚ %", "KU(34) BC‚ %", "KU(35) BC‚ %", "KU(36) BC‚ %", "KU(37) BC‚ %", "KU(38) BC‚ %", "KU(39) BC‚ %", "KU(40) BC‚ %",
                            "KU(41) BC‚ %", "KU(42) BC‚ %", "KU(43) BC‚ %", "KU(44) BC‚ %", "KU(45) BC‚ %", "KU(46) BC‚ %", "KU(47) BC‚ %", "KU(48) BC‚ %", "KU(49) BC‚ %", "KU(50) BC‚ %"
                        };

                        header_names[6] = new string[] { "Дата‚ время",
                            "KU(2) CA‚ %", "KU(3) CA‚ %", "KU(4) CA‚ %", "KU(5) CA‚ %", "KU(6) CA‚ %", "KU(7) CA‚ %", "KU(8) CA‚ %", "KU(9) CA‚ %", "KU(10) CA‚ %",
                            "KU(11) CA‚ %", "KU(12) CA‚ %", "KU(13) CA‚ %", "KU(14) CA‚ %", "KU(15) CA‚ %", "KU(16) CA‚ %", "KU(17) CA‚ %", "KU(18) CA‚ %", "KU(19) CA‚ %", "KU(20) CA‚ %",
                            "KU(21) CA‚ %", "KU(22) CA‚ %", "KU(23) CA‚ %", "KU(24) CA‚ %", "KU(25) CA‚ %", "KU(26) CA‚ %", "KU(27) CA‚ %", "KU(28) CA‚ %", "KU(29) CA‚ %", "KU(30) CA‚ %",
                            "KU(31) CA‚ %", "KU(32) CA‚ %", "KU(33) CA‚ %", "KU(34) CA‚ %", "KU(35) CA‚ %", "KU(36) CA‚ %", "KU(37) CA‚ %", "KU(38) CA‚ %", "KU(39) CA‚ %", "KU(40) CA‚ %",
                            "KU(41) CA‚ %", "KU(42) CA‚ %", "KU(43) CA‚ %", "KU(44) CA‚ %", "KU(45) CA‚ %", "KU(46) CA‚ %", "KU(47) CA‚ %", "KU(48) CA‚ %", "KU(49) CA‚ %", "KU(50) CA‚ %"
                        };
                    }

                    // Group 2 fills only four slots, 0 to 3. parametrs 4 to 6, which are valid for
                    // groups 0 and 1, hit a null slot here and end the call with an empty table.
                    if (group_parametrs == 2)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "I(2) A‚ А", "I(3) A‚ А", "I(4) A‚ А", "I(5) A‚ А", "I(6) A‚ А", "I(7) A‚ А", "I(8) A‚ А", "I(9) A‚ А", "I(10) A‚ А",
                            "I(11) A‚ А", "I(12) A‚ А", "I(13) A‚ А", "I(14) A‚ А", "I(15) A‚ А", "I(16) A‚ А", "I(17) A‚ А", "I(18) A‚ А", "I(19) A‚ А", "I(20) A‚ А",
                            "I(21) A‚ А", "I(22) A‚ А", "I(23) A‚ А", "I(24) A‚ А", "I(25) A‚ А", "I(26) A‚ А", "I(27) A‚ А", "I(28) A‚ А", "I(29) A‚ А", "I(30) A‚ А",
                            "I(31) A‚ А", "I(32) A‚ А", "I(33) A‚ А", "I(34) A‚ А", "I(35) A‚ А", "I(36) A‚ А", "I(37) A‚ А", "I(38) A‚ А", "I(39) A‚ А", "I(40) A‚ А",
                            "I(41) A‚ А", "I(42) A‚ А", "I(43) A‚ А", "I(44) A‚ А", "I(45) A‚ А", "I(46) A‚ А", "I(47) A‚ А", "I(48) A‚ А", "I(49) A‚ А", "I(50) A‚ А"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "I(2) B‚ А", "I(3) B‚ А", "I(4) B‚ А", "I(5) B‚ А", "I(6) B‚ А", "I(7) B‚ А", "I(8) B‚ А", "I(9) B‚ А", "I(10) B‚ А",
                            "I(11) B‚ А", "I(12) B‚ А", "I(13) B‚ А", "I(14) B‚ А", "I(15) B‚ А", "I(16) B‚ А", "I(17) B‚ А", "I(18) B‚ А", "I(19) B‚ А", "I(20) B‚ А",
                            "I(21) B‚ А", "I(22) B‚ А", "I(23) B‚ А", "I(24) B‚ А", "I(25) B‚ А", "I(26) B‚ А", "I(27) B‚ А", "I(28) B‚ А", "I(29) B‚ А", "I(30) B‚ А",
                            "I(31) B‚ А", "I(32) B‚ А", "I(33) B‚ А", "I(34) B‚ А", "I(35) B‚ А", "I(36) B‚ А", "I(37) B‚ А", "I(38) B‚ А", "I(39) B‚ А", "I(40) B‚ А",
                            "I(41) B‚ А", "I(42) B‚ А", "I(43) B‚ А", "I(44) B‚ А", "I(45) B‚ А", "I(46) B‚ А", "I(47) B‚ А", "I(48) B‚ А", "I(49) B‚ А", "I(50) B‚ А"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "I(2) C‚ А", "I(3) C‚ А", "I(4) C‚ А", "I(5) C‚ А", "I(6) C‚ А", "I(7) C‚ А", "I(8) C‚ А", "I(9) C‚ А", "I(10) C‚ А",
                            "I(11) C‚ А", "I(12) C‚ А", "I(13) C‚ А", "I(14) C‚ А", "I(15) C‚ А", "I(16) C‚ А", "I(17) C‚ А", "I(18) C‚ А", "I(19) C‚ А", "I(20) C‚ А",
                            "I(21) C‚ А", "I(22) C‚ А", "I(23) C‚ А", "I(24) C‚ А", "I(25) C‚ А", "I(26) C‚ А", "I(27) C‚ А", "I(28) C‚ А", "I(29) C‚ А", "I(30) C‚ А",
                            "I(31) C‚ А", "I(32) C‚ А", "I(33) C‚ А", "I(34) C‚ А", "I(35) C‚ А", "I(36) C‚ А", "I(37) C‚ А", "I(38) C‚ А", "I(39) C‚ А", "I(40) C‚ А",
                            "I(41) C‚ А", "I(42) C‚ А", "I(43) C‚ А", "I(44) C‚ А", "I(45) C‚ А", "I(46) C‚ А", "I(47) C‚ А", "I(48) C‚ А", "I(49) C‚ А", "I(50) C‚ А"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "I(2) N‚ А", "I(3) N‚ А", "I(4) N‚ А", "I(5) N‚ А", "I(6) N‚ А", "I(7) N‚ А", "I(8) N‚ А", "I(9) N‚ А", "I(10) N‚ А",
                            "I(11) N‚ А", "I(12) N‚ А", "I(13) N‚ А", "I(14) N‚ А", "I(15) N‚ А", "I(16) N‚ А", "I(17) N‚ А", "I(18) N‚ А", "I(19) N‚ А", "I(20) N‚ А",
                            "I(21) N‚ А", "I(22) N‚ А", "I(23) N‚ А", "I(24) N‚ А", "I(25) N‚ А", "I(26) N‚ А", "I(27) N‚ А", "I(28) N‚ А", "I(29) N‚ А", "I(30) N‚ А",
                            "I(31) N‚ А", "I(32) N‚ А", "I(33) N‚ А", "I(34) N‚ А", "I(35) N‚ А", "I(36) N‚ А", "I(37) N‚ А", "I(38) N‚ А", "I(39) N‚ А", "I(40) N‚ А",
                            "I(41) N‚ А", "I(42) N‚ А", "I(43) N‚ А", "I(44) N‚ А", "I(45) N‚ А", "I(46) N‚ А", "I(47) N‚ А", "I(48) N‚ А", "I(49) N‚ А", "I(50) N‚ А"
                        };
                    }

                    // Group 3 has the same four-slot shape as group 2, with percent columns.
                    if (group_parametrs == 3)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "KI(2) A‚ %", "KI(3) A‚ %", "KI(4) A‚ %", "KI(5) A‚ %", "KI(6) A‚ %", "KI(7) A‚ %", "KI(8) A‚ %", "KI(9) A‚ %", "KI(10) A‚ %",
                            "KI(11) A‚ %", "KI(12) A‚ %", "KI(13) A‚ %", "KI(14) A‚ %", "KI(15) A‚ %", "KI(16) A‚ %", "KI(17) A‚ %", "KI(18) A‚ %", "KI(19) A‚ %", "KI(20) A‚ %",
                            "KI(21) A‚ %", "KI(22) A‚ %", "KI(23) A‚ %", "KI(24) A‚ %", "KI(25) A‚ %", "KI(26) A‚ %", "KI(27) A‚ %", "KI(28) A‚ %", "KI(29) A‚ %", "KI(30) A‚ %",
                            "KI(31) A‚ %", "KI(32) A‚ %", "KI(33) A‚ %", "KI(34) A‚ %", "KI(35) A‚ %", "KI(36) A‚ %", "KI(37) A‚ %", "KI(38) A‚ %", "KI(39) A‚ %", "KI(40) A‚ %",
                            "KI(41) A‚ %", "KI(42) A‚ %", "KI(43) A‚ %", "KI(44) A‚ %", "KI(45) A‚ %", "KI(46) A‚ %", "KI(47) A‚ %", "KI(48) A‚ %", "KI(49) A‚ %", "KI(50) A‚ %"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "KI(2) B‚ %", "KI(3) B‚ %", "KI(4) B‚ %", "KI(5) B‚ %", "KI(6) B‚ %", "KI(7) B‚ %", "KI(8) B‚ %", "KI(9) B‚ %", "KI(10) B‚ %",
                            "KI(11) B‚ %", "KI(12) B‚ %", "KI(13) B‚ %", "KI(14) B‚ %", "KI(15) B‚ %", "KI(16) B‚ %", "KI(17) B‚ %", "KI(18) B‚ %", "KI(19) B‚ %", "KI(20) B‚ %",
                            "KI(21) B‚ %", "KI(22) B‚ %", "KI(23) B‚ %", "KI(24) B‚ %", "KI(25) B‚ %", "KI(26) B‚ %", "KI(27) B‚ %", "KI(28) B‚ %", "KI(29) B‚ %", "KI(30) B‚ %",
                            "KI(31) B‚ %", "KI(32) B‚ %", "KI(33) B‚ %", "KI(34) B‚ %", "KI(35) B‚ %", "KI(36) B‚ %", "KI(37) B‚ %", "KI(38) B‚ %", "KI(39) B‚ %", "KI(40) B‚ %",
                            "KI(41) B‚ %", "KI(42) B‚ %", "KI(43) B‚ %", "KI(44) B‚ %", "KI(45) B‚ %", "KI(46) B‚ %", "KI(47) B‚ %", "KI(48) B‚ %", "KI(49) B‚ %", "KI(50) B‚ %"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "KI(2) C‚ %", "KI(3) C‚ %", "KI(4) C‚ %", "KI(5) C‚ %", "KI(6) C‚ %", "KI(7) C‚ %", "KI(8) C‚ %", "KI(9) C‚ %", "KI(10) C‚ %",
                            "KI(11) C‚ %", "KI(12) C‚ %", "KI(13) C‚ %", "KI(14) C‚ %", "KI(15) C‚ %", "KI(16) C‚ %", "KI(17) C‚ %", "KI(18) C‚ %", "KI(19) C‚ %", "KI(20) C‚ %",
                            "KI(21) C‚ %", "KI(22) C‚ %", "KI(23) C‚ %", "KI(24) C‚ %", "KI(25) C‚ %", "KI(26) C‚ %", "KI(27) C‚ %", "KI(28) C‚ %", "KI(29) C‚ %", "KI(30) C‚ %",
                            "KI(31) C‚ %", "KI(32) C‚ %", "KI(33) C‚ %", "KI(34) C‚ %", "KI(35) C‚ %", "KI(36) C‚ %", "KI(37) C‚ %", "KI(38) C‚ %", "KI(39) C‚ %", "KI(40) C‚ %",
                            "KI(41) C‚ %", "KI(42) C‚ %", "KI(43) C‚ %", "KI(44) C‚ %", "KI(45) C‚ %", "KI(46) C‚ %", "KI(47) C‚ %", "KI(48) C‚ %", "KI(49) C‚ %", "KI(50) C‚ %"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "KI(2) N‚ %", "KI(3) N‚ %", "KI(4) N‚ %", "KI(5) N‚ %", "KI(6) N‚ %", "KI(7) N‚ %", "KI(8) N‚ %", "KI(9) N‚ %", "KI(10) N‚ %",
                            "KI(11) N‚ %", "KI(12) N‚ %", "KI(13) N‚ %", "KI(14) N‚ %", "KI(15) N‚ %", "KI(16) N‚ %", "KI(17) N‚ %", "KI(18) N‚ %", "KI(19) N‚ %", "KI(20) N‚ %",
                            "KI(21) N‚ %", "KI(22) N‚ %", "KI(23) N‚ %", "KI(24) N‚ %", "KI(25) N‚ %", "KI(26) N‚ %", "KI(27) N‚ %", "KI(28) N‚ %", "KI(29) N‚ %", "KI(30) N‚ %",
                            "KI(31) N‚ %", "KI(32) N‚ %", "KI(33) N‚ %", "KI(34) N‚ %", "KI(35) N‚ %", "KI(36) N‚ %", "KI(37) N‚ %", "KI(38) N‚ %", "KI(39) N‚ %", "KI(40) N‚ %",
                            "KI(41) N‚ %", "KI(42) N‚ %", "KI(43) N‚ %", "KI(44) N‚ %", "KI(45) N‚ %", "KI(46) N‚ %", "KI(47) N‚ %", "KI(48) N‚ %", "KI(49) N‚ %", "KI(50) N‚ %"
                        };
                    }

                    // Group 4 fills five slots, 0 to 4, and slot 4 is the three-phase list. Every
                    // slot still has 49 value columns.
                    if (group_parametrs == 4)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "P(2) A‚ Вт", "P(3) A‚ Вт", "P(4) A‚ Вт", "P(5) A‚ Вт", "P(6) A‚ Вт", "P(7) A‚ Вт", "P(8) A‚ Вт", "P(9) A‚ Вт", "P(10) A‚ Вт",
                            "P(11) A‚ Вт", "P(12) A‚ Вт", "P(13) A‚ Вт", "P(14) A‚ Вт", "P(15) A‚ Вт", "P(16) A‚ Вт", "P(17) A‚ Вт", "P(18) A‚ Вт", "P(19) A‚ Вт", "P(20) A‚ Вт",
                            "P(21) A‚ Вт", "P(22) A‚ Вт", "P(23) A‚ Вт", "P(24) A‚ Вт", "P(25) A‚ Вт", "P(26) A‚ Вт", "P(27) A‚ Вт", "P(28) A‚ Вт", "P(29) A‚ Вт", "P(30) A‚ Вт",
                            "P(31) A‚ Вт", "P(32) A‚ Вт", "P(33) A‚ Вт", "P(34) A‚ Вт", "P(35) A‚ Вт", "P(36) A‚ Вт", "P(37) A‚ Вт", "P(38) A‚ Вт", "P(39) A‚ Вт", "P(40) A‚ Вт",
                            "P(41) A‚ Вт", "P(42) A‚ Вт", "P(43) A‚ Вт", "P(44) A‚ Вт", "P(45) A‚ Вт", "P(46) A‚ Вт", "P(47) A‚ Вт", "P(48) A‚ Вт", "P(49) A‚ Вт", "P(50) A‚ Вт"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "P(2) B‚ Вт", "P(3) B‚ Вт", "P(4) B‚ Вт", "P(5) B‚ Вт", "P(6) B‚ Вт", "P(7) B‚ Вт", "P(8) B‚ Вт", "P(9) B‚ Вт", "P(10) B‚ Вт",
                            "P(11) B‚ Вт", "P(12) B‚ Вт", "P(13) B‚ Вт", "P(14) B‚ Вт", "P(15) B‚ Вт", "P(16) B‚ Вт", "P(17) B‚ Вт", "P(18) B‚ Вт", "P(19) B‚ Вт", "P(20) B‚ Вт",
                            "P(21) B‚ Вт", "P(22) B‚ Вт", "P(23) B‚ Вт", "P(24) B‚ Вт", "P(25) B‚ Вт", "P(26) B‚ Вт", "P(27) B‚ Вт", "P(28) B‚ Вт", "P(29) B‚ Вт", "P(30) B‚ Вт",
                            "P(31) B‚ Вт", "P(32) B‚ Вт", "P(33) B‚ Вт", "P(34) B‚ Вт", "P(35) B‚ Вт", "P(36) B‚ Вт", "P(37) B‚ Вт", "P(38) B‚ Вт", "P(39) B‚ Вт", "P(40) B‚ Вт",
                            "P(41) B‚ Вт", "P(42) B‚ Вт", "P(43) B‚ Вт", "P(44) B‚ Вт", "P(45) B‚ Вт", "P(46) B‚ Вт", "P(47) B‚ Вт", "P(48) B‚ Вт", "P(49) B‚ Вт", "P(50) B‚ Вт"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "P(2) C‚ Вт", "P(3) C‚ Вт", "P(4) C‚ Вт", "P(5) C‚ Вт", "P(6) C‚ Вт", "P(7) C‚ Вт", "P(8) C‚ Вт", "P(9) C‚ Вт", "P(10) C‚ Вт",
                            "P(11) C‚ Вт", "P(12) C‚ Вт", "P(13) C‚ Вт", "P(14) C‚ Вт", "P(15) C‚ Вт", "P(16) C‚ Вт", "P(17) C‚ Вт", "P(18) C‚ Вт", "P(19) C‚ Вт", "P(20) C‚ Вт",
                            "P(21) C‚ Вт", "P(22) C‚ Вт", "P(23) C‚ Вт", "P(24) C‚ Вт", "P(25) C‚ Вт", "P(26) C‚ Вт", "P(27) C‚ Вт", "P(28) C‚ Вт", "P(29) C‚ Вт", "P(30) C‚ Вт",
                            "P(31) C‚ Вт", "P(32) C‚ Вт", "P(33) C‚ Вт", "P(34) C‚ Вт", "P(35) C‚ Вт", "P(36) C‚ Вт", "P(37) C‚ Вт", "P(38) C‚ Вт", "P(39) C‚ Вт", "P(40) C‚ Вт",
                            "P(41) C‚ Вт", "P(42) C‚ Вт", "P(43) C‚ Вт", "P(44) C‚ Вт", "P(45) C‚ Вт", "P(46) C‚ Вт", "P(47) C‚ Вт", "P(48) C‚ Вт", "P(49) C‚ Вт", "P(50) C‚ Вт"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "P(2) N‚ Вт", "P(3) N‚ Вт", "P(4) N‚ Вт", "P(5) N‚ Вт", "P(6) N‚ Вт", "P(7) N‚ Вт", "P(8) N‚ Вт", "P(9) N‚ Вт", "P(10) N‚ Вт",
                            "P(11) N‚ Вт", "P(12) N‚ Вт", "P(13) N‚ Вт", "P(14) N‚ Вт", "P(15) N‚ Вт", "P(16) N‚ Вт", "P(17) N‚ Вт", "P(18) N‚ Вт", "P(19) N‚ Вт", "P(20) N‚ Вт",
                            "P(21) N‚ Вт", "P(22) N‚ Вт", "P(23) N‚ Вт", "P(24) N‚ Вт", "P(25) N‚ Вт", "P(26) N‚ Вт", "P(27) N‚ Вт", "P(28) N‚ Вт", "P(29) N‚ Вт", "P(30) N‚ Вт",
                            "P(31) N‚ Вт", "P(32) N‚ Вт", "P(33) N‚ Вт", "P(34) N‚ Вт", "P(35) N‚ Вт", "P(36) N‚ Вт", "P(37) N‚ Вт", "P(38) N‚ Вт", "P(39) N‚ Вт", "P(40) N‚ Вт",
                            "P(41) N‚ Вт", "P(42) N‚ Вт", "P(43) N‚ Вт", "P(44) N‚ Вт", "P(45) N‚ Вт", "P(46) N‚ Вт", "P(47) N‚ Вт", "P(48) N‚ Вт", "P(49) N‚ Вт", "P(50) N‚ Вт"
                        };

                        // Slot 4 closes group 4. It again holds one column per order from 2 to 50,
                        // read from the record in the same order.
                        header_names[4] = new string[] { "Дата‚ время",
                            "P(2) ABC‚ В", "P(3) ABC‚ В", "P(4) ABC‚ В", "P(5) ABC‚ В", "P(6) ABC‚ В", "P(7) ABC‚ В", "P(8) ABC‚ В", "P(9) ABC‚ В", "P(10) ABC‚ В",
                            "P(11) ABC‚ В", "P(12) ABC‚ В", "P(13) ABC‚ В", "P(14) ABC‚ В", "P(15) ABC‚ В", "P(16) ABC‚ В", "P(17) ABC‚ В", "P(18) ABC‚ В", "P(19) ABC‚ В", "P(20) ABC‚ В",
                            "P(21) ABC‚ В", "P(22) ABC‚ В", "P(23) ABC‚ В", "P(24) ABC‚ В", "P(25) ABC‚ В", "P(26) ABC‚ В", "P(27) ABC‚ В", "P(28) ABC‚ В", "P(29) ABC‚ В", "P(30) ABC‚ В",
                            "P(31) ABC‚ В", "P(32) ABC‚ В", "P(33) ABC‚ В", "P(34) ABC‚ В", "P(35) ABC‚ В", "P(36) ABC‚ В", "P(37) ABC‚ В", "P(38) ABC‚ В", "P(39) ABC‚ В", "P(40) ABC‚ В",
                            "P(41) ABC‚ В", "P(42) ABC‚ В", "P(43) ABC‚ В", "P(44) ABC‚ В", "P(45) ABC‚ В", "P(46) ABC‚ В", "P(47) ABC‚ В", "P(48) ABC‚ В", "P(49) ABC‚ В", "P(50) ABC‚ В"
                        };
                    }

                    // Group 5 repeats the five-slot shape of group 4.
                    if (group_parametrs == 5)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "Q(2) A‚ вар", "Q(3) A‚ вар", "Q(4) A‚ вар", "Q(5) A‚ вар", "Q(6) A‚ вар", "Q(7) A‚ вар", "Q(8) A‚ вар", "Q(9) A‚ вар", "Q(10) A‚ вар",
                            "Q(11) A‚ вар", "Q(12) A‚ вар", "Q(13) A‚ вар", "Q(14) A‚ вар", "Q(15) A‚ вар", "Q(16) A‚ вар", "Q(17) A‚ вар", "Q(18) A‚ вар", "Q(19) A‚ вар", "Q(20) A‚ вар",
                            "Q(21) A‚ вар", "Q(22) A‚ вар", "Q(23) A‚ вар", "Q(24) A‚ вар", "Q(25) A‚ вар", "Q(26) A‚ вар", "Q(27) A‚ вар", "Q(28) A‚ вар", "Q(29) A‚ вар", "Q(30) A‚ вар",
                            "Q(31) A‚ вар", "Q(32) A‚ вар", "Q(33) A‚ вар", "Q(34) A‚ вар", "Q(35) A‚ вар", "Q(36) A‚ вар", "Q(37) A‚ вар", "Q(38) A‚ вар", "Q(39) A‚ вар", "Q(40) A‚ вар",
                            "Q(41) A‚ вар", "Q(42) A‚ вар", "Q(43) A‚ вар", "Q(44) A‚ вар", "Q(45) A‚ вар", "Q(46) A‚ вар", "Q(47) A‚ вар", "Q(48) A‚ вар", "Q(49) A‚ вар", "Q(50) A‚ вар"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "Q(2) B‚ вар", "Q(3) B‚ вар", "Q(4) B‚ вар", "Q(5) B‚ вар", "Q(6) B‚ вар", "Q(7) B‚ вар", "Q(8) B‚ вар", "Q(9) B‚ вар", "Q(10) B‚ вар",
                            "Q(11) B‚ вар", "Q(12) B‚ вар", "Q(13) B‚ вар", "Q(14) B‚ вар", "Q(15) B‚ вар", "Q(16) B‚ вар", "Q(17) B‚ вар", "Q(18) B‚ вар", "Q(19) B‚ вар", "Q(20) B‚ вар",
                            "Q(21) B‚ вар", "Q(22) B‚ вар", "Q(23) B‚ вар", "Q(24) B‚ вар", "Q(25) B‚ вар", "Q(26) B‚ вар", "Q(27) B‚ вар", "Q(28) B‚ вар", "Q(29) B‚ вар", "Q(30) B‚ вар",
                            "Q(31) B‚ вар", "Q(32) B‚ вар", "Q(33) B‚ вар", "Q(34) B‚ вар", "Q(35) B‚ вар", "Q(36) B‚ вар", "Q(37) B‚ вар", "Q(38) B‚ вар", "Q(39) B‚ вар", "Q(40) B‚ вар",
                            "Q(41) B‚ вар", "Q(42) B‚ вар", "Q(43) B‚ вар", "Q(44) B‚ вар", "Q(45) B‚ вар", "Q(46) B‚ вар", "Q(47) B‚ вар", "Q(48) B‚ вар", "Q(49) B‚ вар", "Q(50) B‚ вар"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "Q(2) C‚ вар", "Q(3) C‚ вар", "Q(4) C‚ вар", "Q(5) C‚ вар", "Q(6) C‚ вар", "Q(7) C‚ вар", "Q(8) C‚ вар", "Q(9) C‚ вар", "Q(10) C‚ вар",
                            "Q(11) C‚ вар", "Q(12) C‚ вар", "Q(13) C‚ вар", "Q(14) C‚ вар", "Q(15) C‚ вар", "Q(16) C‚ вар", "Q(17) C‚ вар", "Q(18) C‚ вар", "Q(19) C‚ вар", "Q(20) C‚ вар",
                            "Q(21) C‚ вар", "Q(22) C‚ вар", "Q(23) C‚ вар", "Q(24) C‚ вар", "Q(25) C‚ вар", "Q(26) C‚ вар", "Q(27) C‚ вар", "Q(28) C‚ вар", "Q(29) C‚ вар", "Q(30) C‚ вар",
                            "Q(31) C‚ вар", "Q(32) C‚ вар", "Q(33) C‚ вар", "Q(34) C‚ вар", "Q(35) C‚ вар", "Q(36) C‚ вар", "Q(37) C‚ вар", "Q(38) C‚ вар", "Q(39) C‚ вар", "Q(40) C‚ вар",
                            "Q(41) C‚ вар", "Q(42) C‚ вар", "Q(43) C‚ вар", "Q(44) C‚ вар", "Q(45) C‚ вар", "Q(46) C‚ вар", "Q(47) C‚ вар", "Q(48) C‚ вар", "Q(49) C‚ вар", "Q(50) C‚ вар"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "Q(2) N‚ вар", "Q(3) N‚ вар", "Q(4) N‚ вар", "Q(5) N‚ вар", "Q(6) N‚ вар", "Q(7) N‚ вар", "Q(8) N‚ вар", "Q(9) N‚ вар", "Q(10) N‚ вар",
                            "Q(11) N‚ вар", "Q(12) N‚ вар", "Q(13) N‚ вар", "Q(14) N‚ вар", "Q(15) N‚ вар", "Q(16) N‚ вар", "Q(17) N‚ вар", "Q(18) N‚ вар", "Q(19) N‚ вар", "Q(20) N‚ вар",
                            "Q(21) N‚ вар", "Q(22) N‚ вар", "Q(23) N‚ вар", "Q(24) N‚ вар", "Q(25) N‚ вар", "Q(26) N‚ вар", "Q(27) N‚ вар", "Q(28) N‚ вар", "Q(29) N‚ вар", "Q(30) N‚ вар",
                            "Q(31) N‚ вар", "Q(32) N‚ вар", "Q(33) N‚ вар", "Q(34) N‚ вар", "Q(35) N‚ вар", "Q(36) N‚ вар", "Q(37) N‚ вар", "Q(38) N‚ вар", "Q(39) N‚ вар", "Q(40) N‚ вар",
                            "Q(41) N‚ вар", "Q(42) N‚ вар", "Q(43) N‚ вар", "Q(44) N‚ вар", "Q(45) N‚ вар", "Q(46) N‚ вар", "Q(47) N‚ вар", "Q(48) N‚ вар", "Q(49) N‚ вар", "Q(50) N‚ вар"
                        };

                        header_names[4] = new string[] { "Дата‚ время",
                            "Q(2) ABC‚ В", "Q(3) ABC‚ В", "Q(4) ABC‚ В", "Q(5) ABC‚ В", "Q(6) ABC‚ В", "Q(7) ABC‚ В", "Q(8) ABC‚ В", "Q(9) ABC‚ В", "Q(10) ABC‚ В",
                            "Q(11) ABC‚ В", "Q(12) ABC‚ В", "Q(13) ABC‚ В", "Q(14) ABC‚ В", "Q(15) ABC‚ В", "Q(16) ABC‚ В", "Q(17) ABC‚ В", "Q(18) ABC‚ В", "Q(19) ABC‚ В", "Q(20) ABC‚ В",
                            "Q(21) ABC‚ В", "Q(22) ABC‚ В", "Q(23) ABC‚ В", "Q(24) ABC‚ В", "Q(25) ABC‚ В", "Q(26) ABC‚ В", "Q(27) ABC‚ В", "Q(28) ABC‚ В", "Q(29) ABC‚ В", "Q(30) ABC‚ В",
                            "Q(31) ABC‚ В", "Q(32) ABC‚ В", "Q(33) ABC‚ В", "Q(34) ABC‚ В", "Q(35) ABC‚ В", "Q(36) ABC‚ В", "Q(37) ABC‚ В", "Q(38) ABC‚ В", "Q(39) ABC‚ В", "Q(40) ABC‚ В",
                            "Q(41) ABC‚ В", "Q(42) ABC‚ В", "Q(43) ABC‚ В", "Q(44) ABC‚ В", "Q(45) ABC‚ В", "Q(46) ABC‚ В", "Q(47) ABC‚ В", "Q(48) ABC‚ В", "Q(49) ABC‚ В", "Q(50) ABC‚ В"
                        };
                    }

                    // Group 6 also has five slots of 49 value columns each.
                    if (group_parametrs == 6)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "S(2) A‚ В*А", "S(3) A‚ В*А", "S(4) A‚ В*А", "S(5) A‚ В*А", "S(6) A‚ В*А", "S(7) A‚ В*А", "S(8) A‚ В*А", "S(9) A‚ В*А", "S(10) A‚ В*А",
                            "S(11) A‚ В*А", "S(12) A‚ В*А", "S(13) A‚ В*А", "S(14) A‚ В*А", "S(15) A‚ В*А", "S(16) A‚ В*А", "S(17) A‚ В*А", "S(18) A‚ В*А", "S(19) A‚ В*А", "S(20) A‚ В*А",
                            "S(21) A‚ В*А", "S(22) A‚ В*А", "S(23) A‚ В*А", "S(24) A‚ В*А", "S(25) A‚ В*А", "S(26) A‚ В*А", "S(27) A‚ В*А", "S(28) A‚ В*А", "S(29) A‚ В*А", "S(30) A‚ В*А",
                            "S(31) A‚ В*А", "S(32) A‚ В*А", "S(33) A‚ В*А", "S(34) A‚ В*А", "S(35) A‚ В*А", "S(36) A‚ В*А", "S(37) A‚ В*А", "S(38) A‚ В*А", "S(39) A‚ В*А", "S(40) A‚ В*А",
                            "S(41) A‚ В*А", "S(42) A‚ В*А", "S(43) A‚ В*А", "S(44) A‚ В*А", "S(45) A‚ В*А", "S(46) A‚ В*А", "S(47) A‚ В*А", "S(48) A‚ В*А", "S(49) A‚ В*А", "S(50) A‚ В*А"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "S(2) B‚ В*А", "S(3) B‚ В*А", "S(4) B‚ В*А", "S(5) B‚ В*А", "S(6) B‚ В*А", "S(7) B‚ В*А", "S(8) B‚ В*А", "S(9) B‚ В*А", "S(10) B‚ В*А",
                            "S(11) B‚ В*А", "S(12) B‚ В*А", "S(13) B‚ В*А", "S(14) B‚ В*А", "S(15) B‚ В*А", "S(16) B‚ В*А", "S(17) B‚ В*А", "S(18) B‚ В*А", "S(19) B‚ В*А", "S(20) B‚ В*А",
                            "S(21) B‚ В*А", "S(22) B‚ В*А", "S(23) B‚ В*А", "S(24) B‚ В*А", "S(25) B‚ В*А", "S(26) B‚ В*А", "S(27) B‚ В*А", "S(28) B‚ В*А", "S(29) B‚ В*А", "S(30) B‚ В*А",
                            "S(31) B‚ В*А", "S(32) B‚ В*А", "S(33) B‚ В*А", "S(34) B‚ В*А", "S(35) B‚ В*А", "S(36) B‚ В*А", "S(37) B‚ В*А", "S(38) B‚ В*А", "S(39) B‚ В*А", "S(40) B‚ В*А",
                            "S(41) B‚ В*А", "S(42) B‚ В*А", "S(43) B‚ В*А", "S(44) B‚ В*А", "S(45) B‚ В*А", "S(46) B‚ В*А", "S(47) B‚ В*А", "S(48) B‚ В*А", "S(49) B‚ В*А", "S(50) B‚ В*А"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "S(2) C‚ В*А", "S(3) C‚ В*А", "S(4) C‚ В*А", "S(5) C‚ В*А", "S(6) C‚ В*А", "S(7) C‚ В*А", "S(8) C‚ В*А", "S(9) C‚ В*А", "S(10) C‚ В*А",
                            "S(11) C‚ В*А", "S(12) C‚ В*А", "S(13) C‚ В*А", "S(14) C‚ В*А", "S(15) C‚ В*А", "S(16) C‚ В*А", "S(17) C‚ В*А", "S(18) C‚ В*А", "S(19) C‚ В*А", "S(20) C‚ В*А",
                            "S(21) C‚ В*А", "S(22) C‚ В*А", "S(23) C‚ В*А", "S(24) C‚ В*А", "S(25) C‚ В*А", "S(26) C‚ В*А", "S(27) C‚ В*А", "S(28) C‚ В*А", "S(29) C‚ В*А", "S(30) C‚ В*А",
                            "S(31) C‚ В*А", "S(32) C‚ В*А", "S(33) C‚ В*А", "S(34) C‚ В*А", "S(35) C‚ В*А", "S(36) C‚ В*А", "S(37) C‚ В*А", "S(38) C‚ В*А", "S(39) C‚ В*А", "S(40) C‚ В*А",
                            "S(41) C‚ В*А", "S(42) C‚ В*А", "S(43) C‚ В*А", "S(44) C‚ В*А", "S(45) C‚ В*А", "S(46) C‚ В*А", "S(47) C‚ В*А", "S(48) C‚ В*А", "S(49) C‚ В*А", "S(50) C‚ В*А"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "S(2) N‚ В*А", "S(3) N‚ В*А", "S(4) N‚ В*А", "S(5) N‚ В*А", "S(6) N‚ В*А", "S(7) N‚ В*А", "S(8) N‚ В*А", "S(9) N‚ В*А", "S(10) N‚ В*А",
                            "S(11) N‚ В*А", "S(12) N‚ В*А", "S(13) N‚ В*А", "S(14) N‚ В*А", "S(15) N‚ В*А", "S(16) N‚ В*А", "S(17) N‚ В*А", "S(18) N‚ В*А", "S(19) N‚ В*А", "S(20) N‚ В*А",
                            "S(21) N‚ В*А", "S(22) N‚ В*А", "S(23) N‚ В*А", "S(24) N‚ В*А", "S(25) N‚ В*А", "S(26) N‚ В*А", "S(27) N‚ В*А", "S(28) N‚ В*А", "S(29) N‚ В*А", "S(30) N‚ В*А",
                            "S(31) N‚ В*А", "S(32) N‚ В*А", "S(33) N‚ В*А", "S(34) N‚ В*А", "S(35) N‚ В*А", "S(36) N‚ В*А", "S(37) N‚ В*А", "S(38) N‚ В*А", "S(39) N‚ В*А", "S(40) N‚ В*А",
                            "S(41) N‚ В*А", "S(42) N‚ В*А", "S(43) N‚ В*А", "S(44) N‚ В*А", "S(45) N‚ В*А", "S(46) N‚ В*А", "S(47) N‚ В*А", "S(48) N‚ В*А", "S(49) N‚ В*А", "S(50) N‚ В*А"
                        };

                        // Slot 4 ends group 6, so parametrs 5 or 6 gives a null slot in this
                        // group.
                        header_names[4] = new string[] { "Дата‚ время",
                            "S(2) ABC‚ В", "S(3) ABC‚ В", "S(4) ABC‚ В", "S(5) ABC‚ В", "S(6) ABC‚ В", "S(7) ABC‚ В", "S(8) ABC‚ В", "S(9) ABC‚ В", "S(10) ABC‚ В",
                            "S(11) ABC‚ В", "S(12) ABC‚ В", "S(13) ABC‚ В", "S(14) ABC‚ В", "S(15) ABC‚ В", "S(16) ABC‚ В", "S(17) ABC‚ В", "S(18) ABC‚ В", "S(19) ABC‚ В", "S(20) ABC‚ В",
                            "S(21) ABC‚ В", "S(22) ABC‚ В", "S(23) ABC‚ В", "S(24) ABC‚ В", "S(25) ABC‚ В", "S(26) ABC‚ В", "S(27) ABC‚ В", "S(28) ABC‚ В", "S(29) ABC‚ В", "S(30) ABC‚ В",
                            "S(31) ABC‚ В", "S(32) ABC‚ В", "S(33) ABC‚ В", "S(34) ABC‚ В", "S(35) ABC‚ В", "S(36) ABC‚ В", "S(37) ABC‚ В", "S(38) ABC‚ В", "S(39) ABC‚ В", "S(40) ABC‚ В",
                            "S(41) ABC‚ В", "S(42) ABC‚ В", "S(43) ABC‚ В", "S(44) ABC‚ В", "S(45) ABC‚ В", "S(46) ABC‚ В", "S(47) ABC‚ В", "S(48) ABC‚ В", "S(49) ABC‚ В", "S(50) ABC‚ В"
                        };
                    }

                    // Group 7 returns to four slots, 0 to 3, with angle values in degrees.
                    if (group_parametrs == 7)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "φU(2) A‚ °", "φU(3) A‚ °", "φU(4) A‚ °", "φU(5) A‚ °", "φU(6) A‚ °", "φU(7) A‚ °", "φU(8) A‚ °", "φU(9) A‚ °", "φU(10) A‚ °",
                            "φU(11) A‚ °", "φU(12) A‚ °", "φU(13) A‚ °", "φU(14) A‚ °", "φU(15) A‚ °", "φU(16) A‚ °", "φU(17) A‚ °", "φU(18) A‚ °", "φU(19) A‚ °", "φU(20) A‚ °",
                            "φU(21) A‚ °", "φU(22) A‚ °", "φU(23) A‚ °", "φU(24) A‚ °", "φU(25) A‚ °", "φU(26) A‚ °", "φU(27) A‚ °", "φU(28) A‚ °", "φU(29) A‚ °", "φU(30) A‚ °",
                            "φU(31) A‚ °", "φU(32) A‚ °", "φU(33) A‚ °", "φU(34) A‚ °", "φU(35) A‚ °", "φU(36) A‚ °", "φU(37) A‚ °", "φU(38) A‚ °", "φU(39) A‚ °", "φU(40) A‚ °",
                            "φU(41) A‚ °", "φU(42) A‚ °", "φU(43) A‚ °", "φU(44) A‚ °", "φU(45) A‚ °", "φU(46) A‚ °", "φU(47) A‚ °", "φU(48) A‚ °", "φU(49) A‚ °", "φU(50) A‚ °"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "φU(2) B‚ °", "φU(3) B‚ °", "φU(4) B‚ °", "φU(5) B‚ °", "φU(6) B‚ °", "φU(7) B‚ °", "φU(8) B‚ °", "φU(9) B‚ °", "φU(10) B‚ °",
                            "φU(11) B‚ °", "φU(12) B‚ °", "φU(13) B‚ °", "φU(14) B‚ °", "φU(15) B‚ °", "φU(16) B‚ °", "φU(17) B‚ °", "φU(18) B‚ °", "φU(19) B‚ °", "φU(20) B‚ °",
                            "φU(21) B‚ °", "φU(22) B‚ °", "φU(23) B‚ °", "φU(24) B‚ °", "φU(25) B‚ °", "φU(26) B‚ °", "φU(27) B‚ °", "φU(28) B‚ °", "φU(29) B‚ °", "φU(30) B‚ °",
                            "φU(31) B‚ °", "φU(32) B‚ °", "φU(33) B‚ °", "φU(34) B‚ °", "φU(35) B‚ °", "φU(36) B‚ °", "φU(37) B‚ °", "φU(38) B‚ °", "φU(39) B‚ °", "φU(40) B‚ °",
                            "φU(41) B‚ °", "φU(42) B‚ °", "φU(43) B‚ °", "φU(44) B‚ °", "φU(45) B‚ °", "φU(46) B‚ °", "φU(47) B‚ °", "φU(48) B‚ °", "φU(49) B‚ °", "φU(50) B‚ °"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "φU(2) C‚ °", "φU(3) C‚ °", "φU(4) C‚ °", "φU(5) C‚ °", "φU(6) C‚ °", "φU(7) C‚ °", "φU(8) C‚ °", "φU(9) C‚ °", "φU(10) C‚ °",
                            "φU(11) C‚ °", "φU(12) C‚ °", "φU(13) C‚ °", "φU(14) C‚ °", "φU(15) C‚ °", "φU(16) C‚ °", "φU(17) C‚ °", "φU(18) C‚ °", "φU(19) C‚ °", "φU(20) C‚ °",
                            "φU(21) C‚ °", "φU(22) C‚ °", "φU(23) C‚ °", "φU(24) C‚ °", "φU(25) C‚ °", "φU(26) C‚ °", "φU(27) C‚ °", "φU(28) C‚ °", "φU(29) C‚ °", "φU(30) C‚ °",
                            "φU(31) C‚ °", "φU(32) C‚ °", "φU(33) C‚ °", "φU(34) C‚ °", "φU(35) C‚ °", "φU(36) C‚ °", "φU(37) C‚ °", "φU(38) C‚ °", "φU(39) C‚ °", "φU(40) C‚ °",
                            "φU(41) C‚ °", "φU(42) C‚ °", "φU(43) C‚ °", "φU(44) C‚ °", "φU(45) C‚ °", "φU(46) C‚ °", "φU(47) C‚ °", "φU(48) C‚ °", "φU(49) C‚ °", "φU(50) C‚ °"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "φU(2) N‚ °", "φU(3) N‚ °", "φU(4) N‚ °", "φU(5) N‚ °", "φU(6) N‚ °", "φU(7) N‚ °", "φU(8) N‚ °", "φU(9) N‚ °", "φU(10) N‚ °",
                            "φU(11) N‚ °", "φU(12) N‚ °", "φU(13) N‚ °", "φU(14) N‚ °", "φU(15) N‚ °", "φU(16) N‚ °", "φU(17) N‚ °", "φU(18) N‚ °", "φU(19) N‚ °", "φU(20) N‚ °",
                            "φU(21) N‚ °", "φU(22) N‚ °", "φU(23) N‚ °", "φU(24) N‚ °", "φU(25) N‚ °", "φU(26) N‚ °", "φU(27) N‚ °", "φU(28) N‚ °", "φU(29) N‚ °", "φU(30) N‚ °",
                            "φU(31) N‚ °", "φU(32) N‚ °", "φU(33) N‚ °", "φU(34) N‚ °", "φU(35) N‚ °", "φU(36) N‚ °", "φU(37) N‚ °", "φU(38) N‚ °", "φU(39) N‚ °", "φU(40) N‚ °",
                            "φU(41) N‚ °", "φU(42) N‚ °", "φU(43) N‚ °", "φU(44) N‚ °", "φU(45) N‚ °", "φU(46) N‚ °", "φU(47) N‚ °", "φU(48) N‚ °", "φU(49) N‚ °", "φU(50) N‚ °"
                        };
                    }

                    // Group 8 is the last group in this mode and fills slots 0 to 3. A
                    // group_parametrs value above 8 fills nothing, but type_chart below is still
                    // set to 1 before the call fails.
                    if (group_parametrs == 8)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "φUI(2) A‚ °", "φUI(3) A‚ °", "φUI(4) A‚ °", "φUI(5) A‚ °", "φUI(6) A‚ °", "φUI(7) A‚ °", "φUI(8) A‚ °", "φUI(9) A‚ °", "φUI(10) A‚ °",
                            "φUI(11) A‚ °", "φUI(12) A‚ °", "φUI(13) A‚ °", "φUI(14) A‚ °", "φUI(15) A‚ °", "φUI(16) A‚ °", "φUI(17) A‚ °", "φUI(18) A‚ °", "φUI(19) A‚ °", "φUI(20) A‚ °",
                            "φUI(21) A‚ °", "φUI(22) A‚ °", "φUI(23) A‚ °", "φUI(24) A‚ °", "φUI(25) A‚ °", "φUI(26) A‚ °", "φUI(27) A‚ °", "φUI(28) A‚ °", "φUI(29) A‚ °", "φUI(30) A‚ °",
                            "φUI(31) A‚ °", "φUI(32) A‚ °", "φUI(33) A‚ °", "φUI(34) A‚ °", "φUI(35) A‚ °", "φUI(36) A‚ °", "φUI(37) A‚ °", "φUI(38) A‚ °", "φUI(39) A‚ °", "φUI(40) A‚ °",
                            "φUI(41) A‚ °", "φUI(42) A‚ °", "φUI(43) A‚ °", "φUI(44) A‚ °", "φUI(45) A‚ °", "φUI(46) A‚ °", "φUI(47) A‚ °", "φUI(48) A‚ °", "φUI(49) A‚ °", "φUI(50) A‚ °"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "φUI(2) B‚ °", "φUI(3) B‚ °", "φUI(4) B‚ °", "φUI(5) B‚ °", "φUI(6) B‚ °", "φUI(7) B‚ °", "φUI(8) B‚ °", "φUI(9) B‚ °", "φUI(10) B‚ °",
                            "φUI(11) B‚ °", "φUI(12) B‚ °", "φUI(13) B‚ °", "φUI(14) B‚ °", "φUI(15) B‚ °", "φUI(16) B‚ °", "φUI(17) B‚ °", "φUI(18) B‚ °", "φUI(19) B‚ °", "φUI(20) B‚ °",
                            "φUI(21) B‚ °", "φUI(22) B‚ °", "φUI(23) B‚ °", "φUI(24) B‚ °", "φUI(25) B‚ °", "φUI(26) B‚ °", "φUI(27) B‚ °", "φUI(28) B‚ °", "φUI(29) B‚ °", "φUI(30) B‚ °",
                            "φUI(31) B‚ °", "φUI(32) B‚ °", "φUI(33) B‚ °", "φUI(34) B‚ °", "φUI(35) B‚ °", "φUI(36) B‚ °", "φUI(37) B‚ °", "φUI(38) B‚ °", "φUI(39) B‚ °", "φUI(40) B‚ °",
                            "φUI(41) B‚ °", "φUI(42) B‚ °", "φUI(43) B‚ °", "φUI(44) B‚ °", "φUI(45) B‚ °", "φUI(46) B‚ °", "φUI(47) B‚ °", "φUI(48) B‚ °", "φUI(49) B‚ °", "φUI(50) B‚ °"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "φUI(2) C‚ °", "φUI(3) C‚ °", "φUI(4) C‚ °", "φUI(5) C‚ °", "φUI(6) C‚ °", "φUI(7) C‚ °", "φUI(8) C‚ °", "φUI(9) C‚ °", "φUI(10) C‚ °",
                            "φUI(11) C‚ °", "φUI(12) C‚ °", "φUI(13) C‚ °", "φUI(14) C‚ °", "φUI(15) C‚ °", "φUI(16) C‚ °", "φUI(17) C‚ °", "φUI(18) C‚ °", "φUI(19) C‚ °", "φUI(20) C‚ °",
                            "φUI(21) C‚ °", "φUI(22) C‚ °", "φUI(23) C‚ °", "φUI(24) C‚ °", "φUI(25) C‚ °", "φUI(26) C‚ °", "φUI(27) C‚ °", "φUI(28) C‚ °", "φUI(29) C‚ °", "φUI(30) C‚ °",
                            "φUI(31) C‚ °", "φUI(32) C‚ °", "φUI(33) C‚ °", "φUI(34) C‚ °", "φUI(35) C‚ °", "φUI(36) C‚ °", "φUI(37) C‚ °", "φUI(38) C‚ °", "φUI(39) C‚ °", "φUI(40) C‚ °",
                            "φUI(41) C‚ °", "φUI(42) C‚ °", "φUI(43) C‚ °", "φUI(44) C‚ °", "φUI(45) C‚ °", "φUI(46) C‚ °", "φUI(47) C‚ °", "φUI(48) C‚ °", "φUI(49) C‚ °", "φUI(50) C‚ °"
                        };

                        // Last slot of group 8. Like every mode 1 slot, it has 49 value columns.
                        header_names[3] = new string[] { "Дата‚ время",
                            "φUI(2) N‚ °", "φUI(3) N‚ °", "φUI(4) N‚ °", "φUI(5) N‚ °", "φUI(6) N‚ °", "φUI(7) N‚ °", "φUI(8) N‚ °", "φUI(9) N‚ °", "φUI(10) N‚ °",
                            "φUI(11) N‚ °", "φUI(12) N‚ °", "φUI(13) N‚ °", "φUI(14) N‚ °", "φUI(15) N‚ °", "φUI(16) N‚ °", "φUI(17) N‚ °", "φUI(18) N‚ °", "φUI(19) N‚ °", "φUI(20) N‚ °",
                            "φUI(21) N‚ °", "φUI(22) N‚ °", "φUI(23) N‚ °", "φUI(24) N‚ °", "φUI(25) N‚ °", "φUI(26) N‚ °", "φUI(27) N‚ °", "φUI(28) N‚ °", "φUI(29) N‚ °", "φUI(30) N‚ °",
                            "φUI(31) N‚ °", "φUI(32) N‚ °", "φUI(33) N‚ °", "φUI(34) N‚ °", "φUI(35) N‚ °", "φUI(36) N‚ °", "φUI(37) N‚ °", "φUI(38) N‚ °", "φUI(39) N‚ °", "φUI(40) N‚ °",
                            "φUI(41) N‚ °", "φUI(42) N‚ °", "φUI(43) N‚ °", "φUI(44) N‚ °", "φUI(45) N‚ °", "φUI(46) N‚ °", "φUI(47) N‚ °", "φUI(48) N‚ °", "φUI(49) N‚ °", "φUI(50) N‚ °"
                        };
                    }

                    // This assignment sits after all group tests, so it runs in mode 1 even when
                    // no group matched. type_chart can therefore read 1 after a call that then
                    // ends with an empty table.
                    DataTables_for_DataGrids.type_chart = 1;
                }

                // Mode 2 lists orders 1 to 50: each slot has 51 names and 50 value columns, giving
                // 8 + 50 × 4 = 208-byte records, four bytes more than in mode 1. Only groups 0 to
                // 3 exist here, and set_colors is again left empty.
                if (all_harm_inter == 2)
                {
                    // Seven slots, 0 to 6, one per phase or line pair, the same shape as mode 1
                    // group 0.
                    if (group_parametrs == 0)
                    {
                        // Here column k holds order k, because the list starts at order 1; the
                        // fourth float lands in column 4, order 4. The record width comes from
                        // this list alone, so a file holding 49 floats per record would be read
                        // out of step.
                        header_names[0] = new string[] { "Дата‚ время",
                            "Uig(1) A‚ В", "Uig(2) A‚ В", "Uig(3) A‚ В", "Uig(4) A‚ В", "Uig(5) A‚ В", "Uig(6) A‚ В", "Uig(7) A‚ В", "Uig(8) A‚ В", "Uig(9) A‚ В", "Uig(10) A‚ В",
                            "Uig(11) A‚ В", "Uig(12) A‚ В", "Uig(13) A‚ В", "Uig(14) A‚ В", "Uig(15) A‚ В", "Uig(16) A‚ В", "Uig(17) A‚ В", "Uig(18) A‚ В", "Uig(19) A‚ В", "Uig(20) A‚ В",
                            "Uig(21) A‚ В", "Uig(22) A‚ В", "Uig(23) A‚ В", "Uig(24) A‚ В", "Uig(25) A‚ В", "Uig(26) A‚ В", "Uig(27) A‚ В", "Uig(28) A‚ В", "Uig(29) A‚ В", "Uig(30) A‚ В",
                            "Uig(31) A‚ В", "Uig(32) A‚ В", "Uig(33) A‚ В", "Uig(34) A‚ В", "Uig(35) A‚ В", "Uig(36) A‚ В", "Uig(37) A‚ В", "Uig(38) A‚ В", "Uig(39) A‚ В", "Uig(40) A‚ В",
                            "Uig(41) A‚ В", "Uig(42) A‚ В", "Uig(43) A‚ В", "Uig(44) A‚ В", "Uig(45) A‚ В", "Uig(46) A‚ В", "Uig(47) A‚ В", "Uig(48) A‚ В", "Uig(49) A‚ В", "Uig(50) A‚ В"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "Uig(1) B‚ В", "Uig(2) B‚ В", "Uig(3) B‚ В", "Uig(4) B‚ В", "Uig(5) B‚ В", "Uig(6) B‚ В", "Uig(7) B‚ В", "Uig(8) B‚ В", "Uig(9) B‚ В", "Uig(10) B‚ В",
                            "Uig(11) B‚ В", "Uig(12) B‚ В", "Uig(13) B‚ В", "Uig(14) B‚ В", "Uig(15) B‚ В", "Uig(16) B‚ В", "Uig(17) B‚ В", "Uig(18) B‚ В", "Uig(19) B‚ В", "Uig(20) B‚ В",
                            "Uig(21) B‚ В", "Uig(22) B‚ В", "Uig(23) B‚ В", "Uig(24) B‚ В", "Uig(25) B‚ В", "Uig(26) B‚ В", "Uig(27) B‚ В", "Uig(28) B‚ В", "Uig(29) B‚ В", "Uig(30) B‚ В",
                            "Uig(31) B‚ В", "Uig(32) B‚ В", "Uig(33) B‚ В", "Uig(34) B‚ В", "Uig(35) B‚ В", "Uig(36) B‚ В", "Uig(37) B‚ В", "Uig(38) B‚ В", "Uig(39) B‚ В", "Uig(40) B‚ В",
                            "Uig(41) B‚ В", "Uig(42) B‚ В", "Uig(43) B‚ В", "Uig(44) B‚ В", "Uig(45) B‚ В", "Uig(46) B‚ В", "Uig(47) B‚ В", "Uig(48) B‚ В", "Uig(49) B‚ В", "Uig(50) B‚ В"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "Uig(1) C‚ В", "Uig(2) C‚ В", "Uig(3) C‚ В", "Uig(4) C‚ В", "Uig(5) C‚ В", "Uig(6) C‚ В", "Uig(7) C‚ В", "Uig(8) C‚ В", "Uig(9) C‚ В", "Uig(10) C‚ В",
                            "Uig(11) C‚ В", "Uig(12) C‚ В", "Uig(13) C‚ В", "Uig(14) C‚ В", "Uig(15) C‚ В", "Uig(16) C‚ В", "Uig(17) C‚ В", "Uig(18) C‚ В", "Uig(19) C‚ В", "Uig(20) C‚ В",
                            "Uig(21) C‚ В", "Uig(22) C‚ В", "Uig(23) C‚ В", "Uig(24) C‚ В", "Uig(25) C‚ В", "Uig(26) C‚ В", "Uig(27) C‚ В", "Uig(28) C‚ В", "Uig(29) C‚ В", "Uig(30) C‚ В",
                            "Uig(31) C‚ В", "Uig(32) C‚ В", "Uig(33) C‚ В", "Uig(34) C‚ В", "Uig(35) C‚ В", "Uig(36) C‚ В", "Uig(37) C‚ В", "Uig(38) C‚ В", "Uig(39) C‚ В", "Uig(40) C‚ В",
                            "Uig(41) C‚ В", "Uig(42) C‚ В", "Uig(43) C‚ В", "Uig(44) C‚ В", "Uig(45) C‚ В", "Uig(46) C‚ В", "Uig(47) C‚ В", "Uig(48) C‚ В", "Uig(49) C‚ В", "Uig(50) C‚ В"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "Uig(1) N‚ В", "Uig(2) N‚ В", "Uig(3) N‚ В", "Uig(4) N‚ В", "Uig(5) N‚ В", "Uig(6) N‚ В", "Uig(7) N‚ В", "Uig(8) N‚ В", "Uig(9) N‚ В", "Uig(10) N‚ В",
                            "Uig(11) N‚ В", "Uig(12) N‚ В", "Uig(13) N‚ В", "Uig(14) N‚ В", "Uig(15) N‚ В", "Uig(16) N‚ В", "Uig(17) N‚ В", "Uig(18) N‚ В", "Uig(19) N‚ В", "Uig(20) N‚ В",
                            "Uig(21) N‚ В", "Uig(22) N‚ В", "Uig(23) N‚ В", "Uig(24) N‚ В", "Uig(25) N‚ В", "Uig(26) N‚ В", "Uig(27) N‚ В", "Uig(28) N‚ В", "Uig(29) N‚ В", "Uig(30) N‚ В",
                            "Uig(31) N‚ В", "Uig(32) N‚ В", "Uig(33) N‚ В", "Uig(34) N‚ В", "Uig(35) N‚ В", "Uig(36) N‚ В", "Uig(37) N‚ В", "Uig(38) N‚ В", "Uig(39) N‚ В", "Uig(40) N‚ В",
                            "Uig(41) N‚ В", "Uig(42) N‚ В", "Uig(43) N‚ В", "Uig(44) N‚ В", "Uig(45) N‚ В", "Uig(46) N‚ В", "Uig(47) N‚ В", "Uig(48) N‚ В", "Uig(49) N‚ В", "Uig(50) N‚ В"
                        };

                        header_names[4] = new string[] { "Дата‚ время",
                            "Uig(1) AB‚ В", "Uig(2) AB‚ В", "Uig(3) AB‚ В", "Uig(4) AB‚ В", "Uig(5) AB‚ В", "Uig(6) AB‚ В", "Uig(7) AB‚ В", "Uig(8) AB‚ В", "Uig(9) AB‚ В", "Uig(10) AB‚ В",
                            "Uig(11) AB‚ В", "Uig(12) AB‚ В", "Uig(13) AB‚ В", "Uig(14) AB‚ В", "Uig(15) AB‚ В", "Uig(16) AB‚ В", "Uig(17) AB‚ В", "Uig(18) AB‚ В", "Uig(19) AB‚ В", "Uig(20) AB‚ В",
                            "Uig(21) AB‚ В", "Uig(22) AB‚ В", "Uig(23) AB‚ В", "Uig(24) AB‚ В", "Uig(25) AB‚ В", "Uig(26) AB‚ В", "Uig(27) AB‚ В", "Uig(28) AB‚ В", "Uig(29) AB‚ В", "Uig(30) AB‚ В",
                            "Uig(31) AB‚ В", "Uig(32) AB‚ В", "Uig(33) AB‚ В", "Uig(34) AB‚ В", "Uig(35) AB‚ В", "Uig(36) AB‚ В", "Uig(37) AB‚ В", "Uig(38) AB‚ В", "Uig(39) AB‚ В", "Uig(40) AB‚ В",
                            "Uig(41) AB‚ В", "Uig(42) AB‚ В", "Uig(43) AB‚ В", "Uig(44) AB‚ В", "Uig(45) AB‚ В", "Uig(46) AB‚ В", "Uig(47) AB‚ В", "Uig(48) AB‚ В", "Uig(49) AB‚ В", "Uig(50) AB‚ В"
                        };

                        header_names[5] = new string[] { "Дата‚ время",
                            "Uig(1) BC‚ В", "Uig(2) BC‚ В", "Uig(3) BC‚ В", "Uig(4) BC‚ В", "Uig(5) BC‚ В", "Uig(6) BC‚ В", "Uig(7) BC‚ В", "Uig(8) BC‚ В", "Uig(9) BC‚ В", "Uig(10) BC‚ В",
                            "Uig(11) BC‚ В", "Uig(12) BC‚ В", "Uig(13) BC‚ В", "Uig(14) BC‚ В", "Uig(15) BC‚ В", "Uig(16) BC‚ В", "Uig(17) BC‚ В", "Uig(18) BC‚ В", "Uig(19) BC‚ В", "Uig(20) BC‚ В",
                            "Uig(21) BC‚ В", "Uig(22) BC‚ В", "Uig(23) BC‚ В", "Uig(24) BC‚ В", "Uig(25) BC‚ В", "Uig(26) BC‚ В", "Uig(27) BC‚ В", "Uig(28) BC‚ В", "Uig(29) BC‚ В", "Uig(30) BC‚ В",
                            "Uig(31) BC‚ В", "Uig(32) BC‚ В", "Uig(33) BC‚ В", "Uig(34) BC‚ В", "Uig(35) BC‚ В", "Uig(36) BC‚ В", "Uig(37) BC‚ В", "Uig(38) BC‚ В", "Uig(39) BC‚ В", "Uig(40) BC‚ В",
                            "Uig(41) BC‚ В", "Uig(42) BC‚ В", "Uig(43) BC‚ В", "Uig(44) BC‚ В", "Uig(45) BC‚ В", "Uig(46) BC‚ В", "Uig(47) BC‚ В", "Uig(48) BC‚ В", "Uig(49) BC‚ В", "Uig(50) BC‚ В"
                        };

                        header_names[6] = new string[] { "Дата‚ время",
                            "Uig(1) CA‚ В", "Uig(2) CA‚ В", "Uig(3) CA‚ В", "Uig(4) CA‚ В", "Uig(5) CA‚ В", "Uig(6) CA‚ В", "Uig(7) CA‚ В", "Uig(8) CA‚ В", "Uig(9) CA‚ В", "Uig(10) CA‚ В",
                            "Uig(11) CA‚ В", "Uig(12) CA‚ В", "Uig(13) CA‚ В", "Uig(14) CA‚ В", "Uig(15) CA‚ В", "Uig(16) CA‚ В", "Uig(17) CA‚ В", "Uig(18) CA‚ В", "Uig(19) CA‚ В", "Uig(20) CA‚ В",
                            "Uig(21) CA‚ В", "Uig(22) CA‚ В", "Uig(23) CA‚ В", "Uig(24) CA‚ В", "Uig(25) CA‚ В", "Uig(26) CA‚ В", "Uig(27) CA‚ В", "Uig(28) CA‚ В", "Uig(29) CA‚ В", "Uig(30) CA‚ В",
                            "Uig(31) CA‚ В", "Uig(32) CA‚ В", "Uig(33) CA‚ В", "Uig(34) CA‚ В", "Uig(35) CA‚ В", "Uig(36) CA‚ В", "Uig(37) CA‚ В", "Uig(38) CA‚ В", "Uig(39) CA‚ В", "Uig(40) CA‚ В",
                            "Uig(41) CA‚ В", "Uig(42) CA‚ В", "Uig(43) CA‚ В", "Uig(44) CA‚ В", "Uig(45) CA‚ В", "Uig(46) CA‚ В", "Uig(47) CA‚ В", "Uig(48) CA‚ В", "Uig(49) CA‚ В", "Uig(50) CA‚ В"
                        };
                    }

                    // Group 1 also fills seven slots, with percent units.
                    if (group_parametrs == 1)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "KUig(1) A‚ %", "KUig(2) A‚ %", "KUig(3) A‚ %", "KUig(4) A‚ %", "KUig(5) A‚ %", "KUig(6) A‚ %", "KUig(7) A‚ %", "KUig(8) A‚ %", "KUig(9) A‚ %", "KUig(10) A‚ %",
                            "KUig(11) A‚ %", "KUig(12) A‚ %", "KUig(13) A‚ %", "KUig(14) A‚ %", "KUig(15) A‚ %", "KUig(16) A‚ %", "KUig(17) A‚ %", "KUig(18) A‚ %", "KUig(19) A‚ %", "KUig(20) A‚ %",
                            "KUig(21) A‚ %", "KUig(22) A‚ %", "KUig(23) A‚ %", "KUig(24) A‚ %", "KUig(25) A‚ %", "KUig(26) A‚ %", "KUig(27) A‚ %", "KUig(28) A‚ %", "KUig(29) A‚ %", "KUig(30) A‚ %",
                            "KUig(31) A‚ %", "KUig(32) A‚ %", "KUig(33) A‚ %", "KUig(34) A‚ %", "KUig(35) A‚ %", "KUig(36) A‚ %", "KUig(37) A‚ %", "KUig(38) A‚ %", "KUig(39) A‚ %", "KUig(40) A‚ %",
                            "KUig(41) A‚ %", "KUig(42) A‚ %", "KUig(43) A‚ %", "KUig(44) A‚ %", "KUig(45) A‚ %", "KUig(46) A‚ %", "KUig(47) A‚ %", "KUig(48) A‚ %", "KUig(49) A‚ %", "KUig(50) A‚ %"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "KUig(1) B‚ %", "KUig(2) B‚ %", "KUig(3) B‚ %", "KUig(4) B‚ %", "KUig(5) B‚ %", "KUig(6) B‚ %", "KUig(7) B‚ %", "KUig(8) B‚ %", "KUig(9) B‚ %", "KUig(10) B‚ %",
                            "KUig(11) B‚ %", "KUig(12) B‚ %", "KUig(13) B‚ %", "KUig(14) B‚ %", "KUig(15) B‚ %", "KUig(16) B‚ %", "KUig(17) B‚ %", "KUig(18) B‚ %", "KUig(19) B‚ %", "KUig(20) B‚ %",
                            "KUig(21) B‚ %", "KUig(22) B‚ %", "KUig(23) B‚ %", "KUig(24) B‚ %", "KUig(25) B‚ %", "KUig(26) B‚ %", "KUig(27) B‚ %", "KUig(28) B‚ %", "KUig(29) B‚ %", "KUig(30) B‚ %",
                            "KUig(31) B‚ %", "KUig(32) B‚ %", "KUig(33) B‚ %", "KUig(34) B‚ %", "KUig(35) B‚ %", "KUig(36) B‚ %", "KUig(37) B‚ %", "KUig(38) B‚ %", "KUig(39) B‚ %", "KUig(40) B‚ %",
                            "KUig(41) B‚ %", "KUig(42) B‚ %", "KUig(43) B‚ %", "KUig(44) B‚ %", "KUig(45) B‚ %", "KUig(46) B‚ %", "KUig(47) B‚ %", "KUig(48) B‚ %", "KUig(49) B‚ %", "KUig(50) B‚ %"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "KUig(1) C‚ %", "KUig(2) C‚ %", "KUig(3) C‚ %", "KUig(4) C‚ %", "KUig(5) C‚ %", "KUig(6) C‚ %", "KUig(7) C‚ %", "KUig(8) C‚ %", "KUig(9) C‚ %", "KUig(10) C‚ %",
                            "KUig(11) C‚ %", "KUig(12) C‚ %", "KUig(13) C‚ %", "KUig(14) C‚ %", "KUig(15) C‚ %", "KUig(16) C‚ %", "KUig(17) C‚ %", "KUig(18) C‚ %", "KUig(19) C‚ %", "KUig(20) C‚ %",
                            "KUig(21) C‚ %", "KUig(22) C‚ %", "KUig(23) C‚ %", "KUig(24) C‚ %", "KUig(25) C‚ %", "KUig(26) C‚ %", "KUig(27) C‚ %", "KUig(28) C‚ %", "KUig(29) C‚ %", "KUig(30) C‚ %",
                            "KUig(31) C‚ %", "KUig(32) C‚ %", "KUig(33) C‚ %", "KUig(34) C‚ %", "KUig(35) C‚ %", "KUig(36) C‚ %", "KUig(37) C‚ %", "KUig(38) C‚ %", "KUig(39) C‚ %", "KUig(40) C‚ %",
                            "KUig(41) C‚ %", "KUig(42) C‚ %", "KUig(43) C‚ %", "KUig(44) C‚ %", "KUig(45) C‚ %", "KUig(46) C‚ %", "KUig(47) C‚ %", "KUig(48) C‚ %", "KUig(49) C‚ %", "KUig(50) C‚ %"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "KUig(1) N‚ %", "KUig(2) N‚ %", "KUig(3) N‚ %", "KUig(4) N‚ %", "KUig(5) N‚ %", "KUig(6) N‚ %", "KUig(7) N‚ %", "KUig(8) N‚ %", "KUig(9) N‚ %", "KUig(10) N‚ %",
                            "KUig(11) N‚ %", "KUig(12) N‚ %", "KUig(13) N‚ %", "KUig(14) N‚ %", "KUig(15) N‚ %", "KUig(16) N‚ %", "KUig(17) N‚ %", "KUig(18) N‚ %", "KUig(19) N‚ %", "KUig(20) N‚ %",
                            "KUig(21) N‚ %", "KUig(22) N‚ %", "KUig(23) N‚ %", "KUig(24) N‚ %", "KUig(25) N‚ %", "KUig(26) N‚ %", "KUig(27) N‚ %", "KUig(28) N‚ %", "KUig(29) N‚ %", "KUig(30) N‚ %",
                            "KUig(31) N‚ %", "KUig(32) N‚ %", "KUig(33) N‚ %", "KUig(34) N‚ %", "KUig(35) N‚ %", "KUig(36) N‚ %", "KUig(37) N‚ %", "KUig(38) N‚ %", "KUig(39) N‚ %", "KUig(40) N‚ %",
                            "KUig(41) N‚ %", "KUig(42) N‚ %", "KUig(43) N‚ %", "KUig(44) N‚ %", "KUig(45) N‚ %", "KUig(46) N‚ %", "KUig(47) N‚ %", "KUig(48) N‚ %", "KUig(49) N‚ %", "KUig(50) N‚ %"
                        };

                        header_names[4] = new string[] { "Дата‚ время",
                            "KUig(1) AB‚ %", "KUig(2) AB‚ %", "KUig(3) AB‚ %", "KUig(4) AB‚ %", "KUig(5) AB‚ %", "KUig(6) AB‚ %", "KUig(7) AB‚ %", "KUig(8) AB‚ %", "KUig(9) AB‚ %", "KUig(10) AB‚ %",
                            "KUig(11) AB‚ %", "KUig(12) AB‚ %", "KUig(13) AB‚ %", "KUig(14) AB‚ %", "KUig(15) AB‚ %", "KUig(16) AB‚ %", "KUig(17) AB‚ %", "KUig(18) AB‚ %", "KUig(19) AB‚ %", "KUig(20) AB‚ %",
                            "KUig(21) AB‚ %", "KUig(22) AB‚ %", "KUig(23) AB‚ %", "KUig(24) AB‚ %", "KUig(25) AB‚ %", "KUig(26) AB‚ %", "KUig(27) AB‚ %", "KUig(28) AB‚ %", "KUig(29) AB‚ %", "KUig(30) AB‚ %",
                            "KUig(31) AB‚ %", "KUig(32) AB‚ %", "KUig(33) AB‚ %", "KUig(34) AB‚ %", "KUig(35) AB‚ %", "KUig(36) AB‚ %", "KUig(37) AB‚ %", "KUig(38) AB‚ %", "KUig(39) AB‚ %", "KUig(40) AB‚ %",
                            "KUig(41) AB‚ %", "KUig(42) AB‚ %", "KUig(43) AB‚ %", "KUig(44) AB‚ %", "KUig(45) AB‚ %", "KUig(46) AB‚ %", "KUig(47) AB‚ %", "KUig(48) AB‚ %", "KUig(49) AB‚ %", "KUig(50) AB‚ %"
                        };

                        header_names[5] = new string[] { "Дата‚ время",
                            "KUig(1) BC‚ %", "KUig(2) BC‚ %", "KUig(3) BC‚ %", "KUig(4) BC‚ %", "KUig(5) BC‚ %", "KUig(6) BC‚ %", "KUig(7) BC‚ %", "KUig(8) BC‚ %", "KUig(9) BC‚ %", "KUig(10) BC‚ %",
                            "KUig(11) BC‚ %", "KUig(12) BC‚ %", "KUig(13) BC‚ %", "KUig(14) BC‚ %", "KUig(15) BC‚ %", "KUig(16) BC‚ %", "KUig(17) BC‚ %", "KUig(18) BC‚ %", "KUig(19) BC‚ %", "KUig(20) BC‚ %",
                            "KUig(21) BC‚ %", "KUig(22) BC‚ %", "KUig(23) BC‚ %", "KUig(24) BC‚ %", "KUig(25) BC‚ %", "KUig(26) BC‚ %", "KUig(27) BC‚ %", "KUig(28) BC‚ %", "KUig(29) BC‚ %", "KUig(30) BC‚ %",
                            "KUig(31) BC‚ %", "KUig(32) BC‚ %", "KUig(33) BC‚ %", "KUig(34) BC‚ %", "KUig(35) BC‚ %", "KUig(36) BC‚ %", "KUig(37) BC‚ %", "KUig(38) BC‚ %", "KUig(39) BC‚ %", "KUig(40) BC‚ %",
                            "KUig(41) BC‚ %", "KUig(42) BC‚ %", "KUig(43) BC‚ %", "KUig(44) BC‚ %", "KUig(45) BC‚ %", "KUig(46) BC‚ %", "KUig(47) BC‚ %", "KUig(48) BC‚ %", "KUig(49) BC‚ %", "KUig(50) BC‚ %"
                        };

                        header_names[6] = new string[] { "Дата‚ время",
                            "KUig(1) CA‚ %", "KUig(2) CA‚ %", "KUig(3) CA‚ %", "KUig(4) CA‚ %", "KUig(5) CA‚ %", "KUig(6) CA‚ %", "KUig(7) CA‚ %", "KUig(8) CA‚ %", "KUig(9) CA‚ %", "KUig(10) CA‚ %",
                            "KUig(11) CA‚ %", "KUig(12) CA‚ %", "KUig(13) CA‚ %", "KUig(14) CA‚ %", "KUig(15) CA‚ %", "KUig(16) CA‚ %", "KUig(17) CA‚ %", "KUig(18) CA‚ %", "KUig(19) CA‚ %", "KUig(20) CA‚ %",
                            "KUig(21) CA‚ %", "KUig(22) CA‚ %", "KUig(23) CA‚ %", "KUig(24) CA‚ %", "KUig(25) CA‚ %", "KUig(26) CA‚ %", "KUig(27) CA‚ %", "KUig(28) CA‚ %", "KUig(29) CA‚ %", "KUig(30) CA‚ %",
                            "KUig(31) CA‚ %", "KUig(32) CA‚ %", "KUig(33) CA‚ %", "KUig(34) CA‚ %", "KUig(35) CA‚ %", "KUig(36) CA‚ %", "KUig(37) CA‚ %", "KUig(38) CA‚ %", "KUig(39) CA‚ %", "KUig(40) CA‚ %",
                            "KUig(41) CA‚ %", "KUig(42) CA‚ %", "KUig(43) CA‚ %", "KUig(44) CA‚ %", "KUig(45) CA‚ %", "KUig(46) CA‚ %", "KUig(47) CA‚ %", "KUig(48) CA‚ %", "KUig(49) CA‚ %", "KUig(50) CA‚ %"
                        };
                    }

                    // Group 2 fills four slots, 0 to 3.
                    if (group_parametrs == 2)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "Iig(1) A‚ А", "Iig(2) A‚ А", "Iig(3) A‚ А", "Iig(4) A‚ А", "Iig(5) A‚ А", "Iig(6) A‚ А", "Iig(7) A‚ А", "Iig(8) A‚ А", "Iig(9) A‚ А", "Iig(10) A‚ А",
                            "Iig(11) A‚ А", "Iig(12) A‚ А", "Iig(13) A‚ А", "Iig(14) A‚ А", "Iig(15) A‚ А", "Iig(16) A‚ А", "Iig(17) A‚ А", "Iig(18) A‚ А", "Iig(19) A‚ А", "Iig(20) A‚ А",
                            "Iig(21) A‚ А", "Iig(22) A‚ А", "Iig(23) A‚ А", "Iig(24) A‚ А", "Iig(25) A‚ А", "Iig(26) A‚ А", "Iig(27) A‚ А", "Iig(28) A‚ А", "Iig(29) A‚ А", "Iig(30) A‚ А",
                            "Iig(31) A‚ А", "Iig(32) A‚ А", "Iig(33) A‚ А", "Iig(34) A‚ А", "Iig(35) A‚ А", "Iig(36) A‚ А", "Iig(37) A‚ А", "Iig(38) A‚ А", "Iig(39) A‚ А", "Iig(40) A‚ А",
                            "Iig(41) A‚ А", "Iig(42) A‚ А", "Iig(43) A‚ А", "Iig(44) A‚ А", "Iig(45) A‚ А", "Iig(46) A‚ А", "Iig(47) A‚ А", "Iig(48) A‚ А", "Iig(49) A‚ А", "Iig(50) A‚ А"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "Iig(1) B‚ А", "Iig(2) B‚ А", "Iig(3) B‚ А", "Iig(4) B‚ А", "Iig(5) B‚ А", "Iig(6) B‚ А", "Iig(7) B‚ А", "Iig(8) B‚ А", "Iig(9) B‚ А", "Iig(10) B‚ А",
                            "Iig(11) B‚ А", "Iig(12) B‚ А", "Iig(13) B‚ А", "Iig(14) B‚ А", "Iig(15) B‚ А", "Iig(16) B‚ А", "Iig(17) B‚ А", "Iig(18) B‚ А", "Iig(19) B‚ А", "Iig(20) B‚ А",
                            "Iig(21) B‚ А", "Iig(22) B‚ А", "Iig(23) B‚ А", "Iig(24) B‚ А", "Iig(25) B‚ А", "Iig(26) B‚ А", "Iig(27) B‚ А", "Iig(28) B‚ А", "Iig(29) B‚ А", "Iig(30) B‚ А",
                            "Iig(31) B‚ А", "Iig(32) B‚ А", "Iig(33) B‚ А", "Iig(34) B‚ А", "Iig(35) B‚ А", "Iig(36) B‚ А", "Iig(37) B‚ А", "Iig(38) B‚ А", "Iig(39) B‚ А", "Iig(40) B‚ А",
                            "Iig(41) B‚ А", "Iig(42) B‚ А", "Iig(43) B‚ А", "Iig(44) B‚ А", "Iig(45) B‚ А", "Iig(46) B‚ А", "Iig(47) B‚ А", "Iig(48) B‚ А", "Iig(49) B‚ А", "Iig(50) B‚ А"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "Iig(1) C‚ А", "Iig(2) C‚ А", "Iig(3) C‚ А", "Iig(4) C‚ А", "Iig(5) C‚ А", "Iig(6) C‚ А", "Iig(7) C‚ А", "Iig(8) C‚ А", "Iig(9) C‚ А", "Iig(10) C‚ А",
                            "Iig(11) C‚ А", "Iig(12) C‚ А", "Iig(13) C‚ А", "Iig(14) C‚ А", "Iig(15) C‚ А", "Iig(16) C‚ А", "Iig(17) C‚ А", "Iig(18) C‚ А", "Iig(19) C‚ А", "Iig(20) C‚ А",
                            "Iig(21) C‚ А", "Iig(22) C‚ А", "Iig(23) C‚ А", "Iig(24) C‚ А", "Iig(25) C‚ А", "Iig(26) C‚ А", "Iig(27) C‚ А", "Iig(28) C‚ А", "Iig(29) C‚ А", "Iig(30) C‚ А",
                            "Iig(31) C‚ А", "Iig(32) C‚ А", "Iig(33) C‚ А", "Iig(34) C‚ А", "Iig(35) C‚ А", "Iig(36) C‚ А", "Iig(37) C‚ А", "Iig(38) C‚ А", "Iig(39) C‚ А", "Iig(40) C‚ А",
                            "Iig(41) C‚ А", "Iig(42) C‚ А", "Iig(43) C‚ А", "Iig(44) C‚ А", "Iig(45) C‚ А", "Iig(46) C‚ А", "Iig(47) C‚ А", "Iig(48) C‚ А", "Iig(49) C‚ А", "Iig(50) C‚ А"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "Iig(1) N‚ А", "Iig(2) N‚ А", "Iig(3) N‚ А", "Iig(4) N‚ А", "Iig(5) N‚ А", "Iig(6) N‚ А", "Iig(7) N‚ А", "Iig(8) N‚ А", "Iig(9) N‚ А", "Iig(10) N‚ А",
                            "Iig(11) N‚ А", "Iig(12) N‚ А", "Iig(13) N‚ А", "Iig(14) N‚ А", "Iig(15) N‚ А", "Iig(16) N‚ А", "Iig(17) N‚ А", "Iig(18) N‚ А", "Iig(19) N‚ А", "Iig(20) N‚ А",
                            "Iig(21) N‚ А", "Iig(22) N‚ А", "Iig(23) N‚ А", "Iig(24) N‚ А", "Iig(25) N‚ А", "Iig(26) N‚ А", "Iig(27) N‚ А", "Iig(28) N‚ А", "Iig(29) N‚ А", "Iig(30) N‚ А",
                            "Iig(31) N‚ А", "Iig(32) N‚ А", "Iig(33) N‚ А", "Iig(34) N‚ А", "Iig(35) N‚ А", "Iig(36) N‚ А", "Iig(37) N‚ А", "Iig(38) N‚ А", "Iig(39) N‚ А", "Iig(40) N‚ А",
                            "Iig(41) N‚ А", "Iig(42) N‚ А", "Iig(43) N‚ А", "Iig(44) N‚ А", "Iig(45) N‚ А", "Iig(46) N‚ А", "Iig(47) N‚ А", "Iig(48) N‚ А", "Iig(49) N‚ А", "Iig(50) N‚ А"
                        };
                    }

                    // Group 3 fills four slots, 0 to 3. A group_parametrs value above 3 fills
                    // nothing in this mode.
                    if (group_parametrs == 3)
                    {
                        header_names[0] = new string[] { "Дата‚ время",
                            "KIig(1) A‚ %", "KIig(2) A‚ %", "KIig(3) A‚ %", "KIig(4) A‚ %", "KIig(5) A‚ %", "KIig(6) A‚ %", "KIig(7) A‚ %", "KIig(8) A‚ %", "KIig(9) A‚ %", "KIig(10) A‚ %",
                            "KIig(11) A‚ %", "KIig(12) A‚ %", "KIig(13) A‚ %", "KIig(14) A‚ %", "KIig(15) A‚ %", "KIig(16) A‚ %", "KIig(17) A‚ %", "KIig(18) A‚ %", "KIig(19) A‚ %", "KIig(20) A‚ %",
                            "KIig(21) A‚ %", "KIig(22) A‚ %", "KIig(23) A‚ %", "KIig(24) A‚ %", "KIig(25) A‚ %", "KIig(26) A‚ %", "KIig(27) A‚ %", "KIig(28) A‚ %", "KIig(29) A‚ %", "KIig(30) A‚ %",
                            "KIig(31) A‚ %", "KIig(32) A‚ %", "KIig(33) A‚ %", "KIig(34) A‚ %", "KIig(35) A‚ %", "KIig(36) A‚ %", "KIig(37) A‚ %", "KIig(38) A‚ %", "KIig(39) A‚ %", "KIig(40) A‚ %",
                            "KIig(41) A‚ %", "KIig(42) A‚ %", "KIig(43) A‚ %", "KIig(44) A‚ %", "KIig(45) A‚ %", "KIig(46) A‚ %", "KIig(47) A‚ %", "KIig(48) A‚ %", "KIig(49) A‚ %", "KIig(50) A‚ %"
                        };

                        header_names[1] = new string[] { "Дата‚ время",
                            "KIig(1) B‚ %", "KIig(2) B‚ %", "KIig(3) B‚ %", "KIig(4) B‚ %", "KIig(5) B‚ %", "KIig(6) B‚ %", "KIig(7) B‚ %", "KIig(8) B‚ %", "KIig(9) B‚ %", "KIig(10) B‚ %",
                            "KIig(11) B‚ %", "KIig(12) B‚ %", "KIig(13) B‚ %", "KIig(14) B‚ %", "KIig(15) B‚ %", "KIig(16) B‚ %", "KIig(17) B‚ %", "KIig(18) B‚ %", "KIig(19) B‚ %", "KIig(20) B‚ %",
                            "KIig(21) B‚ %", "KIig(22) B‚ %", "KIig(23) B‚ %", "KIig(24) B‚ %", "KIig(25) B‚ %", "KIig(26) B‚ %", "KIig(27) B‚ %", "KIig(28) B‚ %", "KIig(29) B‚ %", "KIig(30) B‚ %",
                            "KIig(31) B‚ %", "KIig(32) B‚ %", "KIig(33) B‚ %", "KIig(34) B‚ %", "KIig(35) B‚ %", "KIig(36) B‚ %", "KIig(37) B‚ %", "KIig(38) B‚ %", "KIig(39) B‚ %", "KIig(40) B‚ %",
                            "KIig(41) B‚ %", "KIig(42) B‚ %", "KIig(43) B‚ %", "KIig(44) B‚ %", "KIig(45) B‚ %", "KIig(46) B‚ %", "KIig(47) B‚ %", "KIig(48) B‚ %", "KIig(49) B‚ %", "KIig(50) B‚ %"
                        };

                        header_names[2] = new string[] { "Дата‚ время",
                            "KIig(1) C‚ %", "KIig(2) C‚ %", "KIig(3) C‚ %", "KIig(4) C‚ %", "KIig(5) C‚ %", "KIig(6) C‚ %", "KIig(7) C‚ %", "KIig(8) C‚ %", "KIig(9) C‚ %", "KIig(10) C‚ %",
                            "KIig(11) C‚ %", "KIig(12) C‚ %", "KIig(13) C‚ %", "KIig(14) C‚ %", "KIig(15) C‚ %", "KIig(16) C‚ %", "KIig(17) C‚ %", "KIig(18) C‚ %", "KIig(19) C‚ %", "KIig(20) C‚ %",
                            "KIig(21) C‚ %", "KIig(22) C‚ %", "KIig(23) C‚ %", "KIig(24) C‚ %", "KIig(25) C‚ %", "KIig(26) C‚ %", "KIig(27) C‚ %", "KIig(28) C‚ %", "KIig(29) C‚ %", "KIig(30) C‚ %",
                            "KIig(31) C‚ %", "KIig(32) C‚ %", "KIig(33) C‚ %", "KIig(34) C‚ %", "KIig(35) C‚ %", "KIig(36) C‚ %", "KIig(37) C‚ %", "KIig(38) C‚ %", "KIig(39) C‚ %", "KIig(40) C‚ %",
                            "KIig(41) C‚ %", "KIig(42) C‚ %", "KIig(43) C‚ %", "KIig(44) C‚ %", "KIig(45) C‚ %", "KIig(46) C‚ %", "KIig(47) C‚ %", "KIig(48) C‚ %", "KIig(49) C‚ %", "KIig(50) C‚ %"
                        };

                        header_names[3] = new string[] { "Дата‚ время",
                            "KIig(1) N‚ %", "KIig(2) N‚ %", "KIig(3) N‚ %", "KIig(4) N‚ %", "KIig(5) N‚ %", "KIig(6) N‚ %", "KIig(7) N‚ %", "KIig(8) N‚ %", "KIig(9) N‚ %", "KIig(10) N‚ %",
                            "KIig(11) N‚ %", "KIig(12) N‚ %", "KIig(13) N‚ %", "KIig(14) N‚ %", "KIig(15) N‚ %", "KIig(16) N‚ %", "KIig(17) N‚ %", "KIig(18) N‚ %", "KIig(19) N‚ %", "KIig(20) N‚ %",
                            "KIig(21) N‚ %", "KIig(22) N‚ %", "KIig(23) N‚ %", "KIig(24) N‚ %", "KIig(25) N‚ %", "KIig(26) N‚ %", "KIig(27) N‚ %", "KIig(28) N‚ %", "KIig(29) N‚ %", "KIig(30) N‚ %",
                            "KIig(31) N‚ %", "KIig(32) N‚ %", "KIig(33) N‚ %", "KIig(34) N‚ %", "KIig(35) N‚ %", "KIig(36) N‚ %", "KIig(37) N‚ %", "KIig(38) N‚ %", "KIig(39) N‚ %", "KIig(40) N‚ %",
                            "KIig(41) N‚ %", "KIig(42) N‚ %", "KIig(43) N‚ %", "KIig(44) N‚ %", "KIig(45) N‚ %", "KIig(46) N‚ %", "KIig(47) N‚ %", "KIig(48) N‚ %", "KIig(49) N‚ %", "KIig(50) N‚ %"
                        };
                    }

                    // This is set after the group tests, as in mode 1, so it reads 2 even when no
                    // group matched. When all_harm_inter is not 0, 1 or 2, no branch runs:
                    // type_chart keeps its previous value and header_names stays all null.
                    DataTables_for_DataGrids.type_chart = 2;
                }

                // Sizes the type list from the chosen slot. This is the first place a bad
                // selection shows up. A null slot throws NullReferenceException, and a parametrs
                // value below 0 or above 8 throws IndexOutOfRangeException. Either way the catch
                // ends the call, and the table created above has no columns.
                variable_types = new string[header_names[parametrs].Length];
                // The first column is text because each row's timestamp is stored as a formatted
                // string rather than as a DateTime.
                variable_types[0] = "String";

                // Every other column is Single, matching the float values the read loop puts into
                // columns 1 onward.
                for (int i = 1; i < header_names[parametrs].Length; i++)
                {
                    variable_types[i] = "Single";
                }

                // The file name joins four numbers with no separator, then the date in brackets
                // and the .da extension, and group_parametrs is written plus one. For example,
                // number_interval 1, mode 1, group 4 and slot 2 give "1152 (yyyy.MM.dd).da", with
                // the date in place of the pattern. Each field takes one character only while its
                // value is a single digit.
                string filename = number_interval.ToString() + (all_harm_inter).ToString() + (group_parametrs + 1).ToString() + parametrs.ToString() + " (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";
                // The path is built with backslashes: the root, a fixed 003 folder, then
                // number_interval, average_min_max and the mode. With root R, average_min_max 0
                // and the example above, this gives R\003\1\0\1\1152 (yyyy.MM.dd).da.
                // average_min_max appears only in the folder, not in the file name.
                path_and_part_filename = path_for_open_data + "\\003\\" + number_interval.ToString() + "\\" + average_min_max.ToString() + "\\" + (all_harm_inter).ToString() + "\\" + filename;


                // Columns are added in header order, so table column i is header i and, for i ≥ 1,
                // float i − 1 of each record. A DataTable rejects a repeated column name with
                // DuplicateNameException, so the names inside one slot must stay distinct.
                for (int i = 0; i < header_names[parametrs].Length; i++)
                {
                    // The type is looked up by its full name, System.String or System.Single.
                    // Type.GetType resolves such names from the core library without an assembly
                    // name.
                    DataColumn column = new DataColumn(header_names[parametrs][i], System.Type.GetType("System." + variable_types[i]));
                    // Columns go into the static table while it has no rows, so no existing row
                    // has to take the new column.
                    DataTables_for_DataGrids.dtable.Columns.Add(column);
                }

                // Row index for the current record. It starts at −1 so the first increment yields
                // 0. The table is new and gains one row per record, so j always equals Rows.Count
                // − 1 after the add.
                int j = -1;
                // The file is opened for reading only and lets other processes keep it open for
                // reading or writing. A missing file fails here. The failure is swallowed by the
                // catch, and the table is left with its columns but no rows. The using block
                // closes the stream on every path, including an exception in mid-record.
                using (BinaryReader brdr = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The file has no header or record count; it is read until the position
                    // reaches the end. Each pass consumes one whole record, so with a 48-byte
                    // layout a 480-byte file gives ten rows. A trailing partial record makes a
                    // read throw EndOfStreamException. Its row was never added, and the rows
                    // before it stay in the table.
                    while (brdr.BaseStream.Position != brdr.BaseStream.Length)
                    {
                        // Incremented before the record is read, so j names the row about to be
                        // added.
                        j++;
                        // This value is a count of milliseconds, because it is passed to
                        // AddMilliseconds. Each record starts with this 8-byte little-endian
                        // double. For example, 3 600 000.0 gives 01:00:00 on the epoch day, and
                        // 86 400 000.0 is exactly one day later.
                        double milliseconds = brdr.ReadDouble();
                        // A timestamp that puts the result outside DateTime's range makes
                        // AddMilliseconds throw. That ends the loop through the catch, and the
                        // earlier rows are kept.
                        DateTime cur_dt = calendar_start.AddMilliseconds(milliseconds);
                        // One float per value column: the slot's name count minus the date column.
                        // That is 10 for mode 0 group 0 slot 0 and 49 for any mode 1 slot.
                        float[] read_mas = new float[header_names[parametrs].Length - 1];
                        // The loop count comes from the header slot, not from the file. If the
                        // file held a different number of floats per record, every later timestamp
                        // would be read from the middle of value data.
                        for (int i = 0; i < read_mas.Length; i++)
                        {
                            // Each float is read as 4 little-endian bytes, widened to double,
                            // rounded to three decimals and narrowed back. For example, 231.4567
                            // becomes 231.457, and the stored float is the nearest
                            // single-precision value, which may print with extra digits.
                            // Math.Round's default mode sends exact midpoints to the even digit.
                            read_mas[i] = (float)Math.Round(brdr.ReadSingle(), 3);
                        }

                        // Rows.Add with no values appends a row whose cells start at their
                        // defaults; the cells are then set by index through j. The row is appended
                        // only after the whole record has been read, so a failed read never leaves
                        // a half-filled row.
                        DataTables_for_DataGrids.dtable.Rows.Add();
                        // Formatting drops milliseconds, so two records less than a second apart
                        // show the same text. The zero-padded, largest-unit-first pattern makes
                        // text order equal time order within four-digit years. In a custom format
                        // the colon is replaced by the current culture's time separator.
                        DataTables_for_DataGrids.dtable.Rows[j][0] = cur_dt.ToString("yyyy.MM.dd HH:mm:ss");
                        for (int i = 0; i < read_mas.Length; i++)
                        {
                            // Float i goes to column i + 1, one past the date column.
                            DataTables_for_DataGrids.dtable.Rows[j][i + 1] = read_mas[i];
                        }
                    }
                }
                // The palette is published only after the loop, so it changes only when the file
                // was read to its end. In modes 1 and 2 the chosen slot is null, and null is
                // stored. set_colors has six slots, so parametrs 6, which only modes 1 and 2
                // allow, throws IndexOutOfRangeException here after the table is already full. The
                // catch then keeps the previous palette while the new rows remain.
                DataTables_for_DataGrids.set_colors_for_charts = set_colors[parametrs];
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads the marker file for number_interval and the date into
        /// DataTables_for_DataGrids.dtable_markers. Unlike Read, the layout is fixed: a timestamp
        /// column, an integer column named isfull and eighteen more integer columns. The only
        /// inputs that matter are path_for_open_data, number_interval and select_date. It sets no
        /// palette and no chart type.
        /// </summary>
        public void ReadMarkers()
        {
            // As in Read, any Exception ends here, and the caller learns of a failure only from
            // the table's contents.
            try
            {
                // Replaced first, so a failed call leaves an empty table rather than the previous
                // file's markers.
                DataTables_for_DataGrids.dtable_markers = new DataTable();
                // Twenty names: the timestamp plus 19 integer columns, matching the 19 Int32
                // values read per record.
                string[] header = new string[]
                {
                    "dt", "isfull",
                    "me_a", "me_b", "me_c", "me_ab", "me_bc", "me_ca", "me_3_1", "me_3_2", "me_3_3",
                    "mf_a", "mf_b", "mf_c", "mf_ab", "mf_bc", "mf_ca", "mf_3_1", "mf_3_2", "mf_3_3",
                };
                // Parallel to header by position: entry i is the type of column i. The two arrays
                // must keep the same length and order, because a shorter type list would throw
                // IndexOutOfRangeException while the columns are built.
                string[] var_types = new string[]
                {
                    "String", "Int32",
                    "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32",
                    "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32",
                };

                // Columns are built in header order, so column i + 1 receives integer i of each
                // record.
                for (int i = 0; i < header.Length; i++)
                {
                    DataColumn column = new DataColumn(header[i], System.Type.GetType("System." + var_types[i]));
                    DataTables_for_DataGrids.dtable_markers.Columns.Add(column);
                }

                // The name is number_interval followed by a fixed 000 and the date, so for
                // number_interval 1 it is "1000 (yyyy.MM.dd).da". Mode, group and slot play no
                // part.
                string filename = number_interval.ToString() + "000 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";
                // The two middle folders are fixed at 0 instead of average_min_max and the mode.
                // With root R, the example opens R\003\1\0\0\1000 (yyyy.MM.dd).da.
                path_and_part_filename = path_for_open_data + "\\003\\" + number_interval.ToString() + "\\0\\0\\" + filename;

                // Row index with the same −1 start as in Read, so it tracks Rows.Count − 1.
                int j = -1;
                // The open behaves as in Read: read-only access, shared. A missing file ends the
                // call in the catch with columns but no rows.
                using (BinaryReader brdr = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Records here are 8 + 19 × 4 = 84 bytes. Reading stops at the end of the
                    // stream, and a partial last record throws and is dropped while earlier rows
                    // stay.
                    while (brdr.BaseStream.Position != brdr.BaseStream.Length)
                    {
                        j++;
                        // This is also a millisecond count from the epoch and is handled the
                        // same way as in Read.
                        double milliseconds = brdr.ReadDouble();
                        // An out-of-range value throws here and ends the call, keeping the rows
                        // already added.
                        DateTime cur_dt = calendar_start.AddMilliseconds(milliseconds);
                        // Nineteen integers per record, one for every column after the timestamp.
                        int[] markers = new int[header.Length - 1];
                        // Reading runs in header order: integer 0 of a record goes to isfull, and
                        // integers 1 to 18 go to the eighteen columns after it.
                        for (int i = 0; i < markers.Length; i++)
                        {
                            // Each marker is 4 little-endian bytes taken as a signed integer, with
                            // no rounding or scaling.
                            markers[i] = brdr.ReadInt32();
                        }

                        // The row is appended after the full record is read, as in Read, so no
                        // partial marker row can appear.
                        DataTables_for_DataGrids.dtable_markers.Rows.Add();
                        // Same seconds-only text format as Read, so markers and values for the
                        // same instant show identical strings.
                        DataTables_for_DataGrids.dtable_markers.Rows[j][0] = cur_dt.ToString("yyyy.MM.dd HH:mm:ss");
                        for (int i = 0; i < markers.Length; i++)
                        {
                            // Marker i goes to column i + 1. The int is boxed into an Int32
                            // column, so no conversion happens.
                            DataTables_for_DataGrids.dtable_markers.Rows[j][i + 1] = markers[i];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
