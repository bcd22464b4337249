namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Tipo de incapacidad del catálogo del SAT para el complemento de nómina (1 riesgo de trabajo, 2 enfermedad en
    /// general, 3 maternidad): una opción del combo de incapacidades del recibo.
    /// </summary>
    public class TipoIncapacidad
    {
        public int Clave { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
