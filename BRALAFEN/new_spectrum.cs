/*
 * Lets the user pick a folder, then records the chosen path, the full paths of its subfolders and
 * their bare names, and reports success only when the first subfolder holds an acqus file.
 * read_directories runs the dialog and hands listing to folderDir, which sets filepath and
 * experimentos itself and returns what becomes directorio. Because of that, experimentos[i] names
 * directorio[i]. Cancelling leaves every property untouched.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BRALAFEN
{
    public class new_spectrum
    {
        private string[] _directorio;//Almacenara el directorio seleccionado
        private string[] _experimentos;//Almacenara el nombre de los experimentos
        private string _filepath;//Almacenara el directorio elegido

        public string[] directorio
        {
            get { return _directorio; }
            set { _directorio = value; }
        }
        public string[] experimentos
        {
            get { return _experimentos; }
            set { _experimentos = value; }
        }
        public string filepath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
        public bool read_directories()
        {

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != DialogResult.Cancel)
            {
                this.directorio = folderDir(fbd.SelectedPath);
                // The length check short-circuits first, so a folder with no subfolders returns
                // false instead of indexing an empty array; only the first subfolder is tested.
                if (directorio.Length > 0 && File.Exists(directorio[0] + "\\acqus"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            else
            {
                return false;
            }
        }
        //Captura los nombres de los experimentos
        private string[] folderDir(string directorios)
        {
            filepath = directorios;
            string[] keep = Directory.GetDirectories(directorios);
            string[] partes, temp;
            int x = 0;
            temp = new string[keep.Length];
            try
            {
                foreach (string carpeta in keep)
                {
                    partes = carpeta.Split('\\');
                    // The last backslash-separated segment is the folder name, so "root\exp\10"
                    // gives "10".
                    temp[x] = partes[partes.Length-1];
                    x++;
                }
                experimentos = temp;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: ", ex.Message);
            }
            return keep;
        }
    }
}
