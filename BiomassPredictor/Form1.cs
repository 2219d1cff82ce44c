/*
 * Main window: opens a folder of NMR experiments with BRALAFEN and predicts, per experiment, the
 * percentage of each biomass component from the areas of its spectrum around the component's PPM.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using BRALAFEN;
using Data;
using BiomassPredictor._Biomass;

namespace BiomassPredictor
{
    public partial class Form1 : Form
    {
        private diffusion spectra = new diffusion();//Espectros de los experimentos abiertos

        public Form1()
        {
            InitializeComponent();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            new_spectrum ns = new new_spectrum();
            if (ns.read_directories())
            {
                loadExperiments(ns);
            }
            else
            {
                MessageBox.Show("No se ha abierto una carpeta de experimentos de RMN.", "BiomassPredictor");
            }
        }

        //Lee el espectro de cada experimento y muestra la composicion predicha
        public void loadExperiments(new_spectrum ns)
        {
            spectra.clear();
            for (int i = 0; i < ns.directorio.Length; i++)
            {
                read r = new read();
                r.read_param(ns.directorio[i] + "\\pdata\\1\\procs");
                r.readOneReal(ns.directorio[i]);
                spectra.add(ns.experimentos[i], r.ESPECTRUM);
            }
            List<BiomassPPM>[] P = { Cellulose.getCelulosePPM(), Hemicellulose.getHemicellulosePPM(),
                Lignin.getLigninPPM(), Extractives.getExtractivesPPM() };
            List<ParameterBiomass>[] R = { Cellulose.getCeluloseR(), Hemicellulose.getHemicelluloseR(),
                Lignin.getLigninR(), Extractives.getExtractivesR() };
            List<ParameterBiomass>[] L = { Cellulose.getCeluloseL(), Hemicellulose.getHemicelluloseL(),
                Lignin.getLigninL(), Extractives.getExtractivesL() };
            dataGridView1.Rows.Clear();
            foreach (string experiment in ns.experimentos)
            {
                double[] area = new double[P.Length];
                for (int c = 0; c < P.Length; c++)
                {
                    area[c] = getArea(spectra[experiment], P[c], R[c], L[c]);
                }
                double total = area[0] + area[1] + area[2] + area[3];
                dataGridView1.Rows.Add(experiment, 100 * area[0] / total, 100 * area[1] / total,
                    100 * area[2] / total, 100 * area[3] / total);
            }
        }

        //Suma las Y de los puntos entre PPM - R y PPM + L de cada fila del componente
        private double getArea(espectrum sp, List<BiomassPPM> P, List<ParameterBiomass> R, List<ParameterBiomass> L)
        {
            double area = 0;
            for (int i = 0; i < Math.Min(P.Count, Math.Min(R.Count, L.Count)); i++)
            {
                double ppm = P[i].PPM.GetValueOrDefault();
                foreach (DictionaryEntry de in sp)
                {
                    coordenadas co = (coordenadas)de.Value;
                    if (co.X >= ppm - R[i].Parameter.GetValueOrDefault() && co.X <= ppm + L[i].Parameter.GetValueOrDefault())
                    {
                        area += co.Y;
                    }
                }
            }
            return area;
        }
    }
}
