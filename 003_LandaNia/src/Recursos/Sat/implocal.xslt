<?xml version="1.0" encoding="UTF-8"?>
<!-- Complemento Impuestos Locales 1.0 en la cadena original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:implocal="http://www.sat.gob.mx/implocal">
  <xsl:template match="implocal:ImpuestosLocales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TotaldeRetenciones"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TotaldeTraslados"/></xsl:call-template>
    <xsl:for-each select="implocal:RetencionesLocales"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpLocRetenido"/></xsl:call-template><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasadeRetencion"/></xsl:call-template><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template></xsl:for-each>
    <xsl:for-each select="implocal:TrasladosLocales"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpLocTrasladado"/></xsl:call-template><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasadeTraslado"/></xsl:call-template><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template></xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
