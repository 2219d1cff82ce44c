using System.Collections.Generic;
using System.Windows.Forms;

namespace BRALAFEN
{
    //Clase que se utilizara para la obtencion de coordenadas de un espectro
    public class espectrum : System.Collections.DictionaryBase
    {
        //Metodo que ayuda a acceder a los datos de una manera indexada
        //<returns>Valor de lo solicitado</returns>
        public coordenadas this[string key]
        {
            get { return (coordenadas)this.Dictionary[key]; }
            set { this.Dictionary[key] = value; }
        }
        //Este metodo se encarga de ir agregando los valores a una lista
        public void add(string point, coordenadas item)
        {
            this.Dictionary.Add(point, item);//Agrega el id de la grafica y el objeto que contiene las coordenadas
        }
        //Este metodo limpiara el contenido
        public void clear()
        {
            this.Dictionary.Clear();
        }
    }
}
