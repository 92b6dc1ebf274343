<?xml version="1.0" encoding="utf-8"?>
<!--
	MS Excel importer, one call per workbook (MsExcelImporter.Import): drives the import and writes the workbook's TOC.
	Input: the workbook (Excel 2003 XML Spreadsheet). Output: a CatapultToc (.fltoc).
	urn:importer = the MsExcelImporter, urn:common = its CommonTableFunctions.
	- importer:Process(Styles) first, once: writes the workbook's stylesheet (through Styles.xslt) that the topics link to;
	- importer:Process(Worksheet) for each sheet that is not excluded: writes the sheet's topics or snippets (through Worksheet.xslt,
	  one file per chunk of LimitRowsCount rows);
	- one TocEntry per topic, as direct children of the root. In topic mode these are the files Process queued
	  (common:PopWorksheets(), relative to Content/x/); in snippet mode the queue belongs to SnippetList.xslt and the C# builds
	  the TOC itself, so the entries here are the anticipated links (common:TocLink).
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet"
	xmlns:importer="urn:importer"
	xmlns:common="urn:common"
	exclude-result-prefixes="ss importer common">

	<xsl:output method="xml" encoding="utf-8" indent="yes"/>

	<xsl:template match="/">
		<CatapultToc Version="1">
			<xsl:if test="common:get_KeepSourceLinks()">
				<xsl:attribute name="sourceDocument">
					<xsl:value-of select="importer:get_CurrentInputPath()"/>
				</xsl:attribute>
			</xsl:if>

			<!-- The workbook's styles, before any worksheet: sets the stylesheet the topics link to. -->
			<xsl:if test="ss:Workbook/ss:Styles">
				<xsl:if test="importer:Process(ss:Workbook/ss:Styles[1])"/>
			</xsl:if>

			<xsl:for-each select="ss:Workbook/ss:Worksheet[not(importer:Excluded(string(@ss:Name)))]">
				<xsl:variable name="name" select="string(@ss:Name)"/>
				<xsl:if test="importer:Process(.)"/>
				<xsl:choose>
					<xsl:when test="not(importer:get_SaveWorksheetsAsSnippets())">
						<!-- Every chunk written for this sheet: the first under the sheet's name, the others numbered. -->
						<xsl:for-each select="common:PopWorksheets()">
							<TocEntry>
								<xsl:attribute name="Title">
									<xsl:value-of select="$name"/>
									<xsl:if test="position() &gt; 1">
										<xsl:value-of select="concat(' (', position(), ')')"/>
									</xsl:if>
								</xsl:attribute>
								<xsl:attribute name="Link">
									<xsl:choose>
										<xsl:when test="starts-with(string(.), '../')">
											<xsl:value-of select="concat('/Content/', substring-after(string(.), '../'))"/>
										</xsl:when>
										<xsl:otherwise>
											<xsl:value-of select="common:TocLink($name)"/>
										</xsl:otherwise>
									</xsl:choose>
								</xsl:attribute>
							</TocEntry>
						</xsl:for-each>
					</xsl:when>
					<xsl:otherwise>
						<TocEntry Title="{$name}" Link="{common:TocLink($name)}"/>
					</xsl:otherwise>
				</xsl:choose>
			</xsl:for-each>
		</CatapultToc>
	</xsl:template>

</xsl:stylesheet>
