using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRALAFEN
{
    //Clase que se utilizara para la obtencion de graficas de los espectros
    public class diffusion : System.Collections.DictionaryBase
    {
        //Metodo que ayuda a acceder a los datos de una manera indexada
        public espectrum this[string key]
        {
            get { return (espectrum)this.Dictionary[key]; }
            set { this.Dictionary[key] = value; }
        }
        //Este metodo se encarga de ir agregando los valores a una lista
        //devuelve true or false
        public bool add(string experiment, espectrum item)
        {
            try
            {
                this.Dictionary.Add(experiment, item);//Agrega el id de la grafica y el objeto que contiene las coordenadas
                return true;
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message);
                return false;
            }
        }
        //Este metodo limpiara el contenido
        public void clear()
        {
            this.Dictionary.Clear();
        }
    }
}
