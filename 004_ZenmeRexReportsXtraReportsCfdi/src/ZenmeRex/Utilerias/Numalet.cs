using System;
using System.Text;

namespace ZenmeRex.Utilerias
{
    /// <summary>
    /// Importe con letra para los comprobantes: la parte entera en palabras (español), luego el
    /// separador y los decimales con la máscara. Por ejemplo 1160.5 con separador "pesos" y máscara
    /// "00/100 M.N." da "mil ciento sesenta pesos 50/100 M.N.".
    /// </summary>
    public class Numalet
    {
        private static readonly string[] Unidades = { "", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
            "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve",
            "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        private static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos",
            "seiscientos", "setecientos", "ochocientos", "novecientos" };

        /// <summary>Decimales: sus ceros iniciales dicen cuántos dígitos se escriben; el resto va tal cual.</summary>
        public string MascaraSalidaDecimal { get; set; }

        /// <summary>Texto entre la parte entera y los decimales.</summary>
        public string SeparadorDecimalSalida { get; set; }

        /// <summary>Escribe "un" en lugar de "uno" al final de la parte entera ("veintiún pesos").</summary>
        public bool ApocoparUnoParteEntera { get; set; }

        public Numalet()
        {
            MascaraSalidaDecimal = "00/100";
            SeparadorDecimalSalida = "con";
        }

        public string ToCustomCardinal(decimal numero)
        {
            numero = Math.Abs(numero);
            string mascara = MascaraSalidaDecimal ?? "";
            int digitos = mascara.Length - mascara.TrimStart('0').Length;
            decimal redondeado = Math.Round(numero, digitos, MidpointRounding.AwayFromZero);
            long entero = (long)Math.Truncate(redondeado);
            long fraccion = (long)((redondeado - entero) * (decimal)Math.Pow(10, digitos));

            string letras = ApocoparUnoParteEntera ? Apocopa(Cardinal(entero)) : Cardinal(entero);
            if (entero >= 1000000 && entero % 1000000 == 0)
                letras += " de";

            StringBuilder resultado = new StringBuilder(letras);
            if (!string.IsNullOrEmpty(SeparadorDecimalSalida))
                resultado.Append(' ').Append(SeparadorDecimalSalida);
            if (mascara.Length > 0)
                resultado.Append(' ').Append(digitos > 0 ? fraccion.ToString(new string('0', digitos)) : "").Append(mascara.Substring(digitos));
            return resultado.ToString();
        }

        private static string Cardinal(long numero)
        {
            if (numero == 0) return "cero";
            StringBuilder texto = new StringBuilder();
            Grupo(texto, numero / 1000000000000, "billón", "billones");
            Grupo(texto, numero / 1000000 % 1000000, "millón", "millones");
            long miles = numero / 1000 % 1000;
            if (miles == 1) Agrega(texto, "mil");
            else if (miles > 1) Agrega(texto, Apocopa(Centena(miles)) + " mil");
            Agrega(texto, Centena(numero % 1000));
            return texto.ToString();
        }

        /// <summary>Millones y billones: seis cifras cada uno ("un millón", "doscientos mil millones").</summary>
        private static void Grupo(StringBuilder texto, long valor, string singular, string plural)
        {
            if (valor == 0) return;
            Agrega(texto, valor == 1 ? "un " + singular : Apocopa(Cardinal(valor)) + " " + plural);
        }

        private static string Centena(long numero)
        {
            if (numero == 0) return "";
            if (numero == 100) return "cien";
            string texto = Centenas[numero / 100];
            long resto = numero % 100;
            if (resto == 0) return texto;
            string decena = resto < 30 ? Unidades[resto] : Decenas[resto / 10] + (resto % 10 > 0 ? " y " + Unidades[resto % 10] : "");
            return texto.Length > 0 ? texto + " " + decena : decena;
        }

        /// <summary>"uno" ante mil, millón o billón: "un", y "veintiuno": "veintiún".</summary>
        private static string Apocopa(string texto)
        {
            if (texto.EndsWith("veintiuno")) return texto.Substring(0, texto.Length - 3) + "ún";
            return texto.EndsWith("uno") ? texto.Substring(0, texto.Length - 1) : texto;
        }

        private static void Agrega(StringBuilder texto, string parte)
        {
            if (parte.Length == 0) return;
            if (texto.Length > 0) texto.Append(' ');
            texto.Append(parte);
        }
    }
}
