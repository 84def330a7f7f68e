/*
 * Makes sure a base directory exists. It then either creates a named subdirectory and returns that
 * subdirectory's path, or deletes the base directory with everything in it. An IOException shows a
 * message box and returns null.
 */
using System.IO;
using System.Windows.Forms;

namespace PQA_content.ReadDataFromDB_SaveToBinaryFiles
{
    class CreateFolder
    {
        public string path_for_create_folder;
        public string name_new_folder;

        public CreateFolder(string _path_for_create_folder, string _name_new_folder)
        {
            path_for_create_folder = _path_for_create_folder;
            name_new_folder = _name_new_folder;
        }

        /// <summary>
        /// When delete_folder is true, a missing base directory is created first and then removed
        /// recursively, so the result is null either way.
        /// </summary>
        public string Create(bool delete_folder = false)
        {
            try
            {
                DirectoryInfo dirInf = new DirectoryInfo(path_for_create_folder);
                if (!dirInf.Exists)
                {
                    dirInf.Create();
                }

                if (delete_folder)
                {
                    dirInf.Delete(true);
                    return null;
                }
                else
                {
                    dirInf.CreateSubdirectory(name_new_folder);
                    // The path is joined with a backslash: base C:\out and name run1 give
                    // C:\out\run1.
                    return dirInf.FullName + "\\" + name_new_folder;
                }
            }
            catch (IOException err)
            {
                MessageBox.Show("Директория сохранения занята !!!");
                return null;
            }
        }
    }
}
