<?xml version="1.0" encoding="UTF-8"?>
<!-- Complemento concepto Instituciones Educativas Privadas 1.0 en la cadena original. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:iedu="http://www.sat.gob.mx/iedu">
  <xsl:template match="iedu:instEducativas">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@nombreAlumno"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CURP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@nivelEducativo"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@autRVOE"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@rfcPago"/></xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
