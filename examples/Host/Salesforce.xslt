<?xml version="1.0" encoding="utf-8"?>
<!-- The host's transform for Salesforce knowledge articles: relative links become smart links, local images are inlined. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:archive="urn:archive" exclude-result-prefixes="archive">
	<xsl:template match="@*|node()">
		<xsl:copy><xsl:apply-templates select="@*|node()"/></xsl:copy>
	</xsl:template>
	<xsl:template match="a/@href">
		<xsl:attribute name="href"><xsl:value-of select="archive:Patch(string(.))"/></xsl:attribute>
	</xsl:template>
	<xsl:template match="img/@src[archive:Exists(string(.))]">
		<xsl:attribute name="src">data:<xsl:value-of select="archive:GetMimeType(string(.))"/>;base64,<xsl:value-of select="archive:GetBase64(string(.))"/></xsl:attribute>
	</xsl:template>
</xsl:stylesheet>
