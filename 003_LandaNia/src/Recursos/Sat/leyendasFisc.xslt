<?xml version="1.0" encoding="UTF-8"?>
<!-- Complemento Leyendas Fiscales 1.0 en la cadena original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:leyendasFisc="http://www.sat.gob.mx/leyendasFiscales">
  <xsl:template match="leyendasFisc:LeyendasFiscales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@version"/></xsl:call-template>
    <xsl:for-each select="leyendasFisc:Leyenda"><xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@disposicionFiscal"/></xsl:call-template><xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@norma"/></xsl:call-template><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@textoLeyenda"/></xsl:call-template></xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
