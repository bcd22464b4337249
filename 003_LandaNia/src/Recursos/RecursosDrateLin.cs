namespace LandaNia
{
    /// <summary>
    /// Archivos de xsltproc para Windows (xsltproc.exe y sus bibliotecas) que se escriben junto a
    /// las hojas XSLT. No se incluyen: se escriben vacíos, y en Linux hace el trabajo el xsltproc
    /// del sistema (paquete xsltproc).
    /// </summary>
    public static class RecursosDrateLin
    {
        public static byte[] iconv { get { return new byte[0]; } }
        public static byte[] libexslt { get { return new byte[0]; } }
        public static byte[] libxml2 { get { return new byte[0]; } }
        public static byte[] libxslt { get { return new byte[0]; } }
        public static byte[] xsltproc { get { return new byte[0]; } }
        public static byte[] zlib1 { get { return new byte[0]; } }
    }
}
