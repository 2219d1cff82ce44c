using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace BRALAFEN
{
    public class read
    {
        private string _path;//Almacenara el directorio completo mas la extension del archivo de lectura de lectura
        private double __bytordp;//Propiedad interna
        private double __si_st;//Propiedad interna
        private double __sw_st;//Propiedad interna
        private double __sf_st;//Propiedad interna
        private double __off_set_st;//Propiedad interna
        private int __NC_proc;//Propiedad interna
        private espectrum _espectrum;//Almacena el espectro
        //Propiedad publica para recibir o asignar un directorio
        public string path
        {
            get { return this._path; }
            set { _path = value; }
        }
        //Propiedad publica para recibir o asignar el valor de bytordp
        public double bytordp
        {
            get { return this.__bytordp; }
            set { this.__bytordp = value; }
        }
        //Propiedad publica para recibir o asignar el valor de si_st
        public double si_st
        {
            get { return this.__si_st; }
            set { this.__si_st = value; }
        }
        //Propiedad publica para recibir o asignar el valor de sw_st
        public double sw_st
        {
            get { return this.__sw_st; }
            set { this.__sw_st = value; }
        }
        //Propiedad publica para recibir o asignar el valor de sf_st
        public double sf_st
        {
            get { return this.__sf_st; }
            set { this.__sf_st = value; }
        }
        //Propiedad publica para recibir o asignar el valor de off_set_st
        public double off_set_st
        {
            get { return this.__off_set_st; }
            set { this.__off_set_st = value; }
        }
        //Propiedad publica para recibir o asignar el valor de NC_proc
        public int NC_proc
        {
            get { return this.__NC_proc; }
            set { this.__NC_proc = value; }
        }
        //Propiedad publica para obtener ESPECTRUM
        public espectrum ESPECTRUM
        {
            get {
                return this._espectrum; 
            }
            set { this._espectrum = value; }
        }
        
        //Lee los parametros del archivo acqus
        public void read_param(string filepath)
        {
            StreamReader objReader = new StreamReader(filepath);
            string sLine = null;
            System.Collections.ArrayList arrText = new System.Collections.ArrayList();
            do
            {
                sLine = objReader.ReadLine();
                if (sLine != null)
                {
                    arrText.Add(sLine);
                }
            }
            while (sLine != null);
            objReader.Close();
            foreach (string sOutput in arrText)
            {
                if (sOutput.Contains(this._bytordp))
                {
                    double temp;
                    double.TryParse(sOutput.Substring(12), NumberStyles.Float, CultureInfo.InvariantCulture, out temp);
                    this.bytordp = temp;
                }
                if (sOutput.Contains(this._si_st))
                {
                    double temp = 0;
                    double.TryParse(sOutput.Substring(6), NumberStyles.Float, CultureInfo.InvariantCulture, out temp);
                    this.si_st = temp;
                }
                if (sOutput.Contains(this._sw_st))
                {
                    double temp;
                    double.TryParse(sOutput.Substring(8), NumberStyles.Float, CultureInfo.InvariantCulture, out temp);
                    this.sw_st = temp;
                }
                if (sOutput.Contains(this._sf_st))
                {
                    double temp;
                    double.TryParse(sOutput.Substring(6), NumberStyles.Float, CultureInfo.InvariantCulture, out temp);
                    this.sf_st = temp;
                }
                if (sOutput.Contains(this._off_set_st))
                {
                    double temp;
                    double.TryParse(sOutput.Substring(10), NumberStyles.Float, CultureInfo.InvariantCulture, out temp);
                    this.off_set_st = temp;
                }
                if (sOutput.Contains(this._NC_proc))
                {
                    this.NC_proc = Convert.ToInt16(sOutput.Substring(11));
                }
            }
        }
        //Lee los bytes de un archivo, solo matlab and new spectrum
        public void readOneReal(string filepath)
        {
            BinaryReader reader = null;
            try
            {
                //Inicializa espectro
                espectrum ESPECTRUMTEMP = new espectrum(); 
                //Inicializa las coordenadas
                coordenadas CO;
                //Abre el archivo para lectrua de bytes
                reader = new BinaryReader(File.Open(filepath + "\\pdata\\1\\1r", FileMode.Open));
                //Busca la posicion cero en el archivo que se lee
                reader.BaseStream.Seek(0, SeekOrigin.Begin);
                //Extrae los valores para detener el while
                int counterstop = 0;
                int maxstop = (int)reader.BaseStream.Length;
                int counter = 0;
                double cb;
                int a;
                //Calcula el rango de la grafica
                cb = this.sw_st / (this.si_st * this.sf_st);
                do
                {
                    //Instancia a segundo objeto para almacenar coordenadas
                    CO = new coordenadas();
                    //Lee el Y del en 1r;
                    a = Math.Abs(this.bytordp == 1 ? System.Net.IPAddress.NetworkToHostOrder(reader.ReadInt32()) : reader.ReadInt32());
                    //Asigna X, ser realiza una modificacion
                    double c = counter * cb - this.off_set_st;
                    if (c < 0)
                    {
                        //Obtiene el valor absoluto
                        CO.X = Math.Abs(c);

                    }
                    else
                    {
                        CO.X = (c * -1);
                    }
                    //Asinga Y, Se realiza una modificacion, en caso de que NC_PROC valga 0
                    CO.Y = Convert.ToInt64(a / Math.Pow(2, -NC_proc));
                    //Agrega las coordenadas en el espectro
                    ESPECTRUMTEMP.add(Convert.ToString(counter), CO);
                    counterstop = counterstop + 4;
                    counter++;//Cuenta cuantos datos se almacenan, servira para obtenner el eje x 
                } while (counterstop < maxstop);//Detiene el while cuando termina todo el flujo
                ESPECTRUM = ESPECTRUMTEMP;
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message);
            }
            finally
            {
                //Cierra el archivo tambien cuando falla la lectura
                if (reader != null) reader.Close();
            }
        }
        //Lee los bytes de un archivo
        public void readReal(string filepath, string directorio)
        {
            BinaryReader reader = null;
            try
            {
                //Inicializa espectro
                espectrum ESPECTRUMTEMP = new espectrum();
                //Inicializa las coordenadas
                coordenadas CO;
                //Abre el archivo para lectrua de bytes
                reader = new BinaryReader(File.Open(filepath + "\\" + directorio + "\\pdata\\1\\1r", FileMode.Open));
                //Busca la posicion cero en el archivo que se lee
                reader.BaseStream.Seek(0, SeekOrigin.Begin);
                //Extrae los valores para detener el while
                int counterstop = 0;
                int maxstop = (int)reader.BaseStream.Length;
                int counter = 0;
                double cb;
                int a;
                //Calcula el rango de la grafica
                cb = this.sw_st / (this.si_st * this.sf_st);
                do
                {
                    //Instancia a segundo objeto para almacenar coordenadas
                    CO = new coordenadas();
                    //Lee el Y del en 1r;
                    a = Math.Abs(this.bytordp == 1 ? System.Net.IPAddress.NetworkToHostOrder(reader.ReadInt32()) : reader.ReadInt32());
                    //Asigna X, ser realiza una modificacion
                    double c = counter * cb - this.off_set_st;
                    if (c < 0)
                    {
                        //Obtiene el valor absoluto
                        CO.X = Math.Abs(c);

                    }
                    else
                    {
                        CO.X = (c * -1);
                    }
                    //Asinga Y, Se realiza una modificacion, en caso de que NC_PROC valga 0
                    CO.Y = Convert.ToInt64(a / Math.Pow(2, -NC_proc));
                    //Agrega las coordenadas en el espectro
                    ESPECTRUMTEMP.add(Convert.ToString(counter), CO);
                    counterstop = counterstop + 4;
                    counter++;//Cuenta cuantos datos se almacenan, servira para obtenner el eje x 
                } while (counterstop < maxstop);//Detiene el while cuando termina todo el flujo
                ESPECTRUM = ESPECTRUMTEMP;
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message);
            }
            finally
            {
                //Cierra el archivo tambien cuando falla la lectura
                if (reader != null) reader.Close();
            }
        }

        //String que contiene los parametros de bytordp
        private string _bytordp = "##$BYTORDP=";
        //String que contiene los parametros de si_st
        private string _si_st = "##$SI=";
        //String que contiene los parametros de sw_st;
        private string _sw_st = "##$SW_p=";
        //String que contiene los parametros de sf_st
        private string _sf_st = "##$SF=";
        //String que contiene los parametros de off_set_st
        private string _off_set_st = "##$OFFSET=";
        //String que contiene los parametros de NC_proc
        private string _NC_proc = "##$NC_proc=";
    }
}
