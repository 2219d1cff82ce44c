namespace BRALAFEN
{
    //Clase que almacenara los valores
    public class coordenadas
    {
        private double nX;//variable privada real que contiene el valor x
        private double nY;//variable privada real que contiene el valor y
        //Propiedad para obtener o asignar el valor de x
        public double X
        {
            get { return this.nX; }
            set { this.nX= value; }
        }
        //Propiedad para obtener o asignar el valor de y
        public double Y
        {
            get { return this.nY; }
            set { this.nY = value; }
        }
    }
}
