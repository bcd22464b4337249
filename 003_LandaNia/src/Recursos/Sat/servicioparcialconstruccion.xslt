<?xml version="1.0" encoding="UTF-8"?>
<!-- Complemento Servicios Parciales de Construccion 1.0 en la cadena original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:servicioparcial="http://www.sat.gob.mx/servicioparcialconstruccion">
  <xsl:template match="servicioparcial:parcialesconstruccion">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumPerLicoAut"/></xsl:call-template>
    <xsl:apply-templates select="./servicioparcial:Inmueble"/>
  </xsl:template>
  <xsl:template match="servicioparcial:Inmueble">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Calle"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NoExterior"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NoInterior"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Colonia"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Localidad"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Referencia"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Municipio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Estado"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CodigoPostal"/></xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
