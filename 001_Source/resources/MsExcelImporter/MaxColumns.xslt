<?xml version="1.0" encoding="utf-8"?>
<!--
	MS Excel importer, step 1 (ImporterController.ScanSourceFiles): the workbook as saved in the Excel 2003 XML Spreadsheet format,
	copied as it is, except that each Table's ss:ExpandedColumnCount becomes the last column really used by a cell
	(its ss:Index or its place after the cell before it, plus its ss:MergeAcross), and Column elements past it are dropped.
	The root stays an unprefixed Workbook and the attributes keep their ss: prefix, as the C# reads them by qualified name.
	urn:importer (the ImporterController) and urn:common are bound but not used here.
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">

	<xsl:output method="xml" encoding="utf-8" indent="no"/>

	<!-- Everything else is copied unchanged. -->
	<xsl:template match="@*|node()">
		<xsl:copy>
			<xsl:apply-templates select="@*|node()"/>
		</xsl:copy>
	</xsl:template>

	<xsl:template match="ss:Table">
		<!-- Last column covered by the last cell of each row, largest first. -->
		<xsl:variable name="last">
			<xsl:for-each select="ss:Row/ss:Cell[last()]">
				<!-- Place of the cell: the nearest ss:Index at or before it (A), plus one place per cell from A on, plus their merges. -->
				<xsl:sort data-type="number" order="descending" select="
					sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/@ss:Index)
					+ number(not((. | preceding-sibling::ss:Cell)[@ss:Index]))
					+ count(preceding-sibling::ss:Cell) - count((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell)
					+ sum(preceding-sibling::ss:Cell/@ss:MergeAcross) - sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell/@ss:MergeAcross)
					+ sum(@ss:MergeAcross)"/>
				<xsl:if test="position() = 1">
					<xsl:value-of select="
						sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/@ss:Index)
						+ number(not((. | preceding-sibling::ss:Cell)[@ss:Index]))
						+ count(preceding-sibling::ss:Cell) - count((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell)
						+ sum(preceding-sibling::ss:Cell/@ss:MergeAcross) - sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell/@ss:MergeAcross)
						+ sum(@ss:MergeAcross)"/>
				</xsl:if>
			</xsl:for-each>
		</xsl:variable>
		<xsl:variable name="count">
			<xsl:choose>
				<xsl:when test="number($last) &gt;= 1">
					<xsl:value-of select="$last"/>
				</xsl:when>
				<xsl:otherwise>1</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>

		<xsl:copy>
			<xsl:apply-templates select="@*[not(local-name() = 'ExpandedColumnCount')]"/>
			<xsl:attribute name="ss:ExpandedColumnCount">
				<xsl:value-of select="$count"/>
			</xsl:attribute>
			<!-- Column elements that start past the last used column are dropped (place as for cells, with ss:Span). -->
			<xsl:apply-templates select="node()[not(self::ss:Column) or
				sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/@ss:Index)
				+ number(not((. | preceding-sibling::ss:Column)[@ss:Index]))
				+ count(preceding-sibling::ss:Column) - count((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column)
				+ sum(preceding-sibling::ss:Column/@ss:Span) - sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column/@ss:Span)
				&lt;= number($count)]"/>
		</xsl:copy>
	</xsl:template>

</xsl:stylesheet>
