using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Reads one day of one kind of event from the 005 folder into DataTables_for_DataGrids.dtable.
    /// The kinds follow the events sub-tabs: 0 dips, 1 overvoltages, 2 interruptions, 3 fast
    /// changes, 4 microsecond impulses. The result goes into a shared static table, so each day
    /// must be copied before the next Read replaces it.
    /// </summary>
    class ReadEvents
    {
        DateTime calendar_start = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);

        public string path_for_open_data;

        /// <summary>
        /// The channel chosen on the events tab: 0 keeps every channel (impulses and the export
        /// always pass 0), k keeps channel k - 1. The writer puts every channel of one kind into
        /// the same file, so the channel only filters the rows.
        /// </summary>
        public int group_events;
        public int type_events;

        public DateTime select_date;

        string path_and_part_filename;

        /// <summary>
        /// Channel numbers as the device stores them: phases, neutral, line-to-line, then the
        /// three multichannel kinds. Any other number is shown as it is.
        /// </summary>
        string[] channels_names = new string[] { "A", "B", "C", "N", "AB", "BC", "CA", "фазные", "междуфазные", "фазные+междуфазные" };

        public ReadEvents(string _path_for_open_data, int _group_events, int _type_events, DateTime _select_date)
        {
            path_for_open_data = _path_for_open_data;

            group_events = _group_events;
            type_events = _type_events;

            select_date = _select_date;
        }

        public void Read()
        {
            try
            {
                // The columns are added before the file is opened, so a day without a file still
                // gives a table with the right layout, and merging days keeps the same columns.
                DataTables_for_DataGrids.dtable = new System.Data.DataTable();

                string[][] columns_names = new string[5][];
                string[][] types = new string[5][];

                #region СТРОКИ С ПАРАМЕТРАМИ ДЛЯ МАССИВОВ ИМЕН КОЛОНОК И ТИПОВ ДАННЫХ
                // For kinds 0 to 3 column 1 is the channel; the chart skips columns 0 and 1 on
                // those tabs, so only the values after them can be charted.
                columns_names[0] = new string[] { "Дата‚ время", "Канал", "δUп‚ %", "Uпор‚ %", "Δt‚ мс", "Uоп‚ В" };
                columns_names[1] = new string[] { "Дата‚ время", "Канал", "Kпер U", "Uпор‚ %", "Δt‚ мс", "Uоп‚ В" };
                columns_names[2] = new string[] { "Дата‚ время", "Канал", "δUп‚ %", "Uпор‚ %", "Δt‚ мс", "Uоп‚ В" };
                columns_names[3] = new string[] { "Дата‚ время", "Канал", "δU мгн‚ %", "δU действ‚ %", "Uпор мгн‚ %", "Uпор действ‚ %", "Δt‚ мс", "Uоп‚ В", "Достоверность" };
                // Impulse records carry no channel; the chart skips only column 0 on this tab.
                columns_names[4] = new string[] { "Дата‚ время", "U A", "Δt A", "U B", "Δt B", "U C", "Δt C", "U N", "Δt N", "U AB", "Δt AB", "U BC", "Δt BC", "U CA", "Δt CA",
                                                    "Uпор A", "Uпор B", "Uпор C", "Uпор N", "U верх", "U нижн", "Fд" };

                types[0] = new string[] { "String", "String", "Single", "Single", "Int32", "Single" };
                types[1] = types[0];
                types[2] = types[0];
                types[3] = new string[] { "String", "String", "Single", "Single", "Single", "Single", "Int32", "Single", "Int32" };
                types[4] = new string[columns_names[4].Length];
                types[4][0] = "String";
                for (int i = 1; i < types[4].Length; i++)
                {
                    types[4][i] = "Single";
                }
                #endregion

                // type_events outside 0 to 4 throws here and leaves a table without columns.
                for (int i = 0; i < columns_names[type_events].Length; i++)
                {
                    DataColumn dc1 = new DataColumn(columns_names[type_events][i], Type.GetType("System." + types[type_events][i]));
                    DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                }

                // Event tabs use chart type 3, which draws columns and treats the first two
                // columns (the first one for impulses) as not chartable.
                DataTables_for_DataGrids.type_chart = 3;

                // The kind picks both the folder and the file: kind 1 on 2020.01.31 is
                // "7010 (2020.01.31).da" under 005\1. Only the date of select_date is used.
                string file_name = "70" + type_events + "0 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                path_and_part_filename = path_for_open_data + "\\005\\" + type_events + "\\" + file_name;

                if (!File.Exists(path_and_part_filename))
                {
                    return;
                }

                using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                {
                    // A file whose length is not a whole number of records ends in an
                    // EndOfStreamException; the catch below keeps the rows read so far.
                    while (reader.BaseStream.Position != reader.BaseStream.Length)
                    {
                        object[] row = new object[columns_names[type_events].Length];
                        int channel = -1;

                        // Every record starts with the Int32 id, which is not shown, and the
                        // Double timestamp in milliseconds since 1970-01-01.
                        int id = reader.ReadInt32();
                        double tdm = reader.ReadDouble();
                        DateTime dt = calendar_start.AddMilliseconds(tdm);

                        // Milliseconds are kept, since several events can fall within one
                        // second; the callers parse this text with exactly this format.
                        row[0] = dt.ToString("yyyy.MM.dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

                        if (type_events == 0 || type_events == 1 || type_events == 2)
                        {
                            // 32 bytes: id, dt, channel, depth or overvoltage factor, threshold,
                            // duration, reference voltage.
                            channel = reader.ReadInt32();
                            row[1] = ChannelName(channel);
                            row[2] = (float)Math.Round(reader.ReadSingle(), 3);
                            row[3] = (float)Math.Round(reader.ReadSingle(), 3);
                            row[4] = reader.ReadInt32();
                            row[5] = (float)Math.Round(reader.ReadSingle(), 3);
                        }

                        if (type_events == 3)
                        {
                            // 44 bytes: id, dt, channel, instantaneous and rms depth,
                            // instantaneous and rms threshold, duration, reference voltage,
                            // reliability.
                            channel = reader.ReadInt32();
                            row[1] = ChannelName(channel);
                            for (int i = 2; i < 6; i++)
                            {
                                row[i] = (float)Math.Round(reader.ReadSingle(), 3);
                            }
                            row[6] = reader.ReadInt32();
                            row[7] = (float)Math.Round(reader.ReadSingle(), 3);
                            row[8] = reader.ReadInt32();
                        }

                        if (type_events == 4)
                        {
                            // 96 bytes: id, dt and 21 floats in the order of the columns.
                            for (int i = 1; i < row.Length; i++)
                            {
                                row[i] = (float)Math.Round(reader.ReadSingle(), 3);
                            }
                        }

                        if (group_events > 0 && channel != group_events - 1)
                        {
                            continue;
                        }
                        DataTables_for_DataGrids.dtable.Rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        string ChannelName(int channel)
        {
            if (channel >= 0 && channel < channels_names.Length)
            {
                return channels_names[channel];
            }
            return channel.ToString();
        }
    }
}
