<?xml version="1.0" encoding="UTF-8"?>
<!-- Complemento INE 1.1 en la cadena original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:ine="http://www.sat.gob.mx/ine">
  <xsl:template match="ine:INE">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoProceso"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoComite"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@IdContabilidad"/></xsl:call-template>
    <xsl:for-each select="./ine:Entidad"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>
  <xsl:template match="ine:Entidad">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ClaveEntidad"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Ambito"/></xsl:call-template>
    <xsl:for-each select="./ine:Contabilidad"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@IdContabilidad"/></xsl:call-template></xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
