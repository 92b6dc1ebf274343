<?xml version="1.0" encoding="utf-8"?>
<!--
	MS Excel importer, snippet mode with "Create a topic with snippets": the workbook's master topic (MsExcelImporter.Import, after
	Workbook.xslt). Input: the workbook. urn:importer = the MsExcelImporter (CurrentTopicUrl = this topic, CurrentStyleUrl = the
	workbook CSS), urn:common = its CommonTableFunctions.
	Output: a topic with the workbook's title and one MadCap:snippetBlock per snippet written for the workbook, in order (every chunk of
	every sheet that was not excluded), from the queue common:PopWorksheets(). No heading per block: the snippets carry their
	sheet titles as h1 when IncludeWorksheetTitlesAsHeadings is set, and have none when it is not. The queued paths are relative
	to Content/x/, the same depth as this topic's folder Content/<Import>/, so they are used as they are.
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet"
	xmlns:importer="urn:importer"
	xmlns:common="urn:common"
	xmlns:MadCap="http://www.madcapsoftware.com/Schemas/MadCap.xsd"
	exclude-result-prefixes="ss importer common">

	<xsl:output method="xml" encoding="utf-8" indent="yes"/>

	<xsl:template match="/">
		<html>
			<xsl:if test="common:get_KeepSourceLinks()">
				<xsl:attribute name="sourceDocument">
					<xsl:value-of select="importer:get_CurrentInputPath()"/>
				</xsl:attribute>
			</xsl:if>
			<head>
				<title>
					<xsl:value-of select="common:get_CurrentTopicTitle()"/>
				</title>
				<xsl:if test="common:get_PreserveSourceStyles() and string(importer:get_CurrentTopicStyleRelativePath()) != ''">
					<link href="{importer:get_CurrentTopicStyleRelativePath()}" rel="stylesheet" type="text/css"/>
				</xsl:if>
			</head>
			<body>
				<h1>
					<xsl:value-of select="common:get_CurrentTopicTitle()"/>
				</h1>
				<xsl:for-each select="common:PopWorksheets()">
					<MadCap:snippetBlock src="{.}"/>
				</xsl:for-each>
			</body>
		</html>
	</xsl:template>

</xsl:stylesheet>
