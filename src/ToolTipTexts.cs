/*
 * Holds the Russian hint text for each menu item as a constant named after that item. This lets
 * the tooltip setup pair each item with its text by name alone. Items that lead to a follow-up
 * choice carry that next step in their text.
 */
namespace PQA_content
{
    /// <summary>
    /// Texts of the menu tooltips, set by SettingsToolTips while tooltips are on.
    /// </summary>
    class ToolTipTexts
    {
        /// <summary>
        /// The file menu comes first: the menu itself, choosing a folder of saved data, and
        /// quitting the program.
        /// </summary>
        public const string toolStripMenuItem_file = "открытие сохраненных данных и выход";
        public const string toolStripMenuItem_file_open = "выберите папку с сохраненными данными";
        public const string toolStripMenuItem_exit_app = "завершение работы программы";
        /// <summary>
        /// Mode menu: viewing data straight from the analyser, or viewing data from saved files.
        /// </summary>
        public const string toolStripMenuItem_mode = "выбор режима работы";
        public const string toolStripMenuItem_online = "просмотр данных непосредственно из прибора";
        public const string toolStripMenuItem_fileswork = "просмотр данных из сохраненных файлов";
        /// <summary>
        /// The read texts name the step that follows: after the device settings a monitoring point
        /// is chosen, after the archives a period and the kinds of data.
        /// </summary>
        public const string toolStripMenuItem_read = "чтение данных из активного прибора";
        public const string toolStripMenuItem_request_readsystem = "чтение настроек прибора, далее выберите точку контроля";
        public const string toolStripMenuItem_request_readarchive = "чтение архивов, далее выберите период и данные";
        public const string toolStripMenuItem_request_readcancel = "прерывание выполняемого чтения";
        public const string toolStripMenuItem_export = "экспорт данных в Excel";
        /// <summary>
        /// Both protocol items share one text, since each asks next for an interval that has
        /// already been computed.
        /// </summary>
        public const string toolStripMenuItem_protocol_PKEstd = "далее выберите рассчитанный интервал";
        public const string toolStripMenuItem_protocol_PKEplus = "далее выберите рассчитанный интервал";
        public const string toolStripMenuItem_current_data = "экспорт отображаемых параметров";
        /// <summary>
        /// The set-data texts follow a fixed order: begin creates the file with the first set,
        /// continue appends the shown set, end closes the set.
        /// </summary>
        public const string toolStripMenuItem_set_data = "экспорт нескольких наборов отображаемых параметров в один файл";
        public const string toolStripMenuItem_setdata_begin = "создание файла и запись первого набора";
        public const string toolStripMenuItem_setdata_continue = "добавление отображаемого набора";
        public const string toolStripMenuItem_setdata_end = "завершение набора данных";
        public const string toolStripMenuItem_service = "настройки программы";
        public const string toolStripMenuItem_service_settings = "пути данных, экспорта и шаблонов, подсказки";
        public const string toolStripMenuItem_info = "версия программы";
    }
}
