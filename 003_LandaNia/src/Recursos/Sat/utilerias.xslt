<?xml version="1.0" encoding="UTF-8"?>
<!-- Reglas generales de la cadena original (Anexo 20): cada dato va precedido de |, con los espacios normalizados. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <!-- Atributo requerido: siempre escribe | y su valor. -->
  <xsl:template name="Requerido"><xsl:param name="valor"/>|<xsl:call-template name="ManejaEspacios"><xsl:with-param name="s" select="$valor"/></xsl:call-template></xsl:template>
  <!-- Atributo opcional: escribe | y su valor solo si el atributo existe. -->
  <xsl:template name="Opcional"><xsl:param name="valor"/><xsl:if test="$valor">|<xsl:call-template name="ManejaEspacios"><xsl:with-param name="s" select="$valor"/></xsl:call-template></xsl:if></xsl:template>
  <!-- Quita espacios al inicio y al final y reduce las secuencias de espacios a uno. -->
  <xsl:template name="ManejaEspacios"><xsl:param name="s"/><xsl:value-of select="normalize-space(string($s))"/></xsl:template>
  <!-- Los nodos de texto no forman parte de la cadena (un complemento sin reglas no agrega nada). -->
  <xsl:template match="text()"/>
</xsl:stylesheet>
