<?xml version="1.0" encoding="utf-8"?>
<!--
	MS Excel importer: one worksheet chunk as a Flare topic (.htm) or snippet (.flsnp). Called by MsExcelImporter.Process once per chunk
	(LimitRows splits a sheet into chunks of LimitRowsCount visible rows; the C# sets RowsToSkip, CurrentTopicTitle, table style and
	IsLastChunkOrNoChunk before each call).
	Input: a document whose root is one ss:Worksheet. urn:importer = the MsExcelImporter, urn:common = its CommonTableFunctions.
	Output: html (no default namespace, xmlns:MadCap) with a stylesheet link to the workbook CSS when source styles are kept,
	an optional h1, one table (col per visible column, a row per visible row of the chunk, the first visible row in thead when
	PersistFirstRowAsHeader, classes = the workbook's ss:StyleIDs, row/col spans for merged cells, links resolved to topics, values
	formatted with the cell's number format) and, in the last chunk, the sheet's charts/equations.

	Row protocol (must hold for the C# chunk loop to end and to lose or repeat no row): every row position r = 1..MaxRows, present,
	absent, hidden or excluded, in order: unless common:SkipRow(), push key = common:NextRow() with its visibility, and emit the row
	only when the push is accepted and the row is visible. Columns: common:PushColumn(hidden) once per column (first chunk only);
	common:HiddenColumn then tells which columns are written.
	Numbers: rows and columns are 1-based Excel numbers for ExcludeRow/ExcludeColumn, PushMerge/SkipCell and common:Format.
	Merged cells: colspan counts the written columns of the merge, rowspan the written rows of the merge that fall in this chunk;
	PushMerge records that area, and a position without a Cell is left out only when a merge of this sheet covers it and SkipCell
	says its origin was written (the merge list of CommonTableFunctions is not cleared between the sheets of a workbook).
	Body rows alternate Body1/Body2 by their place among the visible rows of the chunk (VisiblePushedRows).
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet"
	xmlns:msxsl="urn:schemas-microsoft-com:xslt"
	xmlns:importer="urn:importer"
	xmlns:common="urn:common"
	xmlns:MadCap="http://www.madcapsoftware.com/Schemas/MadCap.xsd"
	exclude-result-prefixes="ss msxsl importer common">

	<!-- Not indented: whitespace added inside a cell would show in cells styled white-space: pre-wrap (wrapped text). -->
	<xsl:output method="xml" encoding="utf-8" indent="no"/>

	<xsl:variable name="table" select="/ss:Worksheet/ss:Table[1]"/>
	<xsl:variable name="sheet" select="string(/ss:Worksheet/@ss:Name)"/>
	<xsl:variable name="maxRows" select="importer:get_MaxRows()"/>
	<xsl:variable name="maxCols" select="importer:get_MaxCols()"/>
	<xsl:variable name="rowCount" select="count($table/ss:Row)"/>
	<xsl:variable name="importHidden" select="common:get_ImportHiddenRowsColumns()"/>
	<xsl:variable name="preserve" select="common:get_PreserveSourceStyles()"/>
	<xsl:variable name="header" select="common:get_PersistFirstRowAsHeader()"/>
	<xsl:variable name="limit">
		<xsl:choose>
			<xsl:when test="common:get_LimitRows() and common:get_LimitRowsCount() &gt; 0">
				<xsl:value-of select="common:get_LimitRowsCount()"/>
			</xsl:when>
			<xsl:otherwise>0</xsl:otherwise>
		</xsl:choose>
	</xsl:variable>
	<xsl:variable name="tableStyle">
		<xsl:if test="common:get_HasTableStyle()">
			<xsl:value-of select="common:get_CurrentTableStyle()"/>
		</xsl:if>
	</xsl:variable>
	<!-- Flare's class prefix of the table style: CurrentTableName ends with '-' when it was read from the style's selectors. -->
	<xsl:variable name="tableClass">
		<xsl:if test="string($tableStyle) != ''">
			<xsl:variable name="name" select="string(common:get_CurrentTableName())"/>
			<xsl:choose>
				<xsl:when test="substring($name, string-length($name)) = '-'">
					<xsl:value-of select="concat('TableStyle-', common:StripLast($name, 1))"/>
				</xsl:when>
				<xsl:otherwise>
					<xsl:value-of select="concat('TableStyle-', $name)"/>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:if>
	</xsl:variable>

	<!-- Rows that carry ss:Index (written after absent rows): their element position p and row number i. -->
	<xsl:variable name="anchorsTree">
		<xsl:for-each select="$table/ss:Row">
			<xsl:if test="@ss:Index">
				<a p="{position()}" i="{@ss:Index}"/>
			</xsl:if>
		</xsl:for-each>
	</xsl:variable>
	<xsl:variable name="anchors" select="msxsl:node-set($anchorsTree)/a"/>

	<!-- Merged areas of this sheet (origin cell row/column, last row/column), found from the cells' ss:MergeAcross/ss:MergeDown. -->
	<xsl:variable name="mergesTree">
		<xsl:for-each select="$table/ss:Row/ss:Cell[@ss:MergeAcross &gt; 0 or @ss:MergeDown &gt; 0]">
			<xsl:variable name="p" select="count(../preceding-sibling::ss:Row) + 1"/>
			<xsl:variable name="r">
				<xsl:call-template name="row-number">
					<xsl:with-param name="p" select="$p"/>
				</xsl:call-template>
			</xsl:variable>
			<xsl:variable name="c">
				<xsl:call-template name="cell-column"/>
			</xsl:variable>
			<m r1="{$r}" r2="{$r + sum(@ss:MergeDown)}" c1="{$c}" c2="{$c + sum(@ss:MergeAcross)}"/>
		</xsl:for-each>
	</xsl:variable>
	<xsl:variable name="merges" select="msxsl:node-set($mergesTree)/m"/>

	<!-- ===================================================================================== page -->

	<xsl:template match="/">
		<html>
			<xsl:if test="common:get_KeepSourceLinks()">
				<xsl:attribute name="sourceDocument">
					<xsl:value-of select="importer:get_CurrentInputPath()"/>
				</xsl:attribute>
			</xsl:if>
			<head>
				<xsl:if test="not(importer:get_SaveWorksheetsAsSnippets())">
					<title>
						<xsl:value-of select="$sheet"/>
					</title>
				</xsl:if>
				<xsl:if test="$preserve and string(importer:get_CurrentTopicStyleRelativePath()) != ''">
					<link href="{importer:get_CurrentTopicStyleRelativePath()}" rel="stylesheet" type="text/css"/>
				</xsl:if>
			</head>
			<body>
				<xsl:if test="importer:get_IncludeWorksheetTitlesAsHeadings()">
					<h1>
						<xsl:value-of select="$sheet"/>
					</h1>
				</xsl:if>
				<xsl:apply-templates select="$table"/>
				<xsl:if test="importer:get_IsLastChunkOrNoChunk()">
					<!-- Charts (images) and equations (snippets) of the sheet, rebuilt rather than copied. -->
					<xsl:for-each select="importer:GetAttachedItems()">
						<p>
							<xsl:choose>
								<xsl:when test="local-name() = 'snippetText'">
									<MadCap:snippetText src="{@src}"/>
								</xsl:when>
								<xsl:otherwise>
									<img src="{@src}"/>
								</xsl:otherwise>
							</xsl:choose>
						</p>
					</xsl:for-each>
				</xsl:if>
			</body>
		</html>
	</xsl:template>

	<!-- ===================================================================================== table -->

	<xsl:template match="ss:Table">
		<table>
			<xsl:if test="string($tableStyle) != ''">
				<xsl:attribute name="style">
					<xsl:value-of select="concat(&quot;mc-table-style: url('&quot;, $tableStyle, &quot;');&quot;)"/>
				</xsl:attribute>
				<xsl:attribute name="class">
					<xsl:value-of select="$tableClass"/>
				</xsl:attribute>
			</xsl:if>

			<!-- Columns: each pushed once per sheet (hidden or not), a col for each visible and not excluded one. -->
			<xsl:for-each select="common:Nodes($maxCols)">
				<xsl:variable name="c" select="position()"/>
				<xsl:variable name="columnAt">
					<xsl:call-template name="column-position">
						<xsl:with-param name="c" select="$c"/>
					</xsl:call-template>
				</xsl:variable>
				<xsl:variable name="column" select="$table/ss:Column[number($columnAt)]"/>
				<xsl:variable name="hidden" select="$column/@ss:Hidden = '1'"/>
				<xsl:if test="common:get_GeneratedColumnCount() &lt; $maxCols and common:PushColumn($hidden)"/>
				<xsl:if test="($importHidden or not($hidden)) and not(importer:ExcludeColumn($sheet, $c))">
					<col>
						<xsl:if test="$tableClass != ''">
							<xsl:attribute name="class">
								<xsl:value-of select="concat($tableClass, '-Column-Column1')"/>
							</xsl:attribute>
						</xsl:if>
						<xsl:if test="number($column/@ss:Width) &gt; 0">
							<xsl:attribute name="style">
								<xsl:value-of select="concat('width: ', number($column/@ss:Width), 'pt;')"/>
							</xsl:attribute>
						</xsl:if>
					</col>
				</xsl:if>
			</xsl:for-each>

			<!-- The visible columns (after the pushes above): number and column style. -->
			<xsl:variable name="columnsTree">
				<xsl:for-each select="common:Nodes($maxCols)">
					<xsl:variable name="c" select="position()"/>
					<xsl:if test="($importHidden or not(common:HiddenColumn($c - 1))) and not(importer:ExcludeColumn($sheet, $c))">
						<xsl:variable name="columnAt">
							<xsl:call-template name="column-position">
								<xsl:with-param name="c" select="$c"/>
							</xsl:call-template>
						</xsl:variable>
						<c s="{$table/ss:Column[number($columnAt)]/@ss:StyleID}">
							<xsl:value-of select="$c"/>
						</c>
					</xsl:if>
				</xsl:for-each>
			</xsl:variable>
			<xsl:variable name="columns" select="msxsl:node-set($columnsTree)/c"/>

			<!-- The header row: the first visible row, kept in thead in the first chunk and in every chunk that repeats it. -->
			<xsl:variable name="headerRow">
				<xsl:choose>
					<xsl:when test="$header">
						<xsl:call-template name="first-visible-row">
							<xsl:with-param name="r" select="1"/>
						</xsl:call-template>
					</xsl:when>
					<xsl:otherwise>0</xsl:otherwise>
				</xsl:choose>
			</xsl:variable>

			<xsl:choose>
				<xsl:when test="$header and number($headerRow) &gt;= 1 and number($headerRow) &lt;= $maxRows and (common:UniqueRow() = 0 or number($headerRow) = 1)">
					<thead>
						<xsl:call-template name="rows">
							<xsl:with-param name="from" select="1"/>
							<xsl:with-param name="to" select="number($headerRow)"/>
							<xsl:with-param name="head" select="true()"/>
							<xsl:with-param name="columns" select="$columns"/>
						</xsl:call-template>
					</thead>
					<tbody>
						<xsl:call-template name="rows">
							<xsl:with-param name="from" select="number($headerRow) + 1"/>
							<xsl:with-param name="to" select="$maxRows"/>
							<xsl:with-param name="head" select="false()"/>
							<xsl:with-param name="columns" select="$columns"/>
						</xsl:call-template>
					</tbody>
				</xsl:when>
				<xsl:otherwise>
					<tbody>
						<xsl:call-template name="rows">
							<xsl:with-param name="from" select="1"/>
							<xsl:with-param name="to" select="$maxRows"/>
							<xsl:with-param name="head" select="false()"/>
							<xsl:with-param name="columns" select="$columns"/>
						</xsl:call-template>
					</tbody>
				</xsl:otherwise>
			</xsl:choose>
		</table>
	</xsl:template>

	<!-- ===================================================================================== rows -->

	<!-- Row positions from..to in order: the Row elements in that range and the absent rows before, between and after them. -->
	<xsl:template name="rows">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:param name="head"/>
		<xsl:param name="columns"/>
		<xsl:for-each select="$table/ss:Row">
			<xsl:variable name="p" select="position()"/>
			<xsl:variable name="r">
				<xsl:call-template name="row-number">
					<xsl:with-param name="p" select="$p"/>
				</xsl:call-template>
			</xsl:variable>
			<xsl:variable name="previous">
				<xsl:choose>
					<xsl:when test="$p = 1">0</xsl:when>
					<xsl:otherwise>
						<xsl:call-template name="row-number">
							<xsl:with-param name="p" select="$p - 1"/>
						</xsl:call-template>
					</xsl:otherwise>
				</xsl:choose>
			</xsl:variable>
			<xsl:call-template name="absent-rows">
				<xsl:with-param name="first" select="number($previous) + 1"/>
				<xsl:with-param name="last" select="number($r) - 1"/>
				<xsl:with-param name="from" select="$from"/>
				<xsl:with-param name="to" select="$to"/>
				<xsl:with-param name="head" select="$head"/>
				<xsl:with-param name="columns" select="$columns"/>
			</xsl:call-template>
			<xsl:if test="number($r) &gt;= $from and number($r) &lt;= $to">
				<xsl:call-template name="row">
					<xsl:with-param name="r" select="number($r)"/>
					<xsl:with-param name="row" select="."/>
					<xsl:with-param name="head" select="$head"/>
					<xsl:with-param name="columns" select="$columns"/>
				</xsl:call-template>
			</xsl:if>
		</xsl:for-each>
		<xsl:variable name="last">
			<xsl:choose>
				<xsl:when test="$rowCount = 0">0</xsl:when>
				<xsl:otherwise>
					<xsl:call-template name="row-number">
						<xsl:with-param name="p" select="$rowCount"/>
					</xsl:call-template>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:call-template name="absent-rows">
			<xsl:with-param name="first" select="number($last) + 1"/>
			<xsl:with-param name="last" select="$to"/>
			<xsl:with-param name="from" select="$from"/>
			<xsl:with-param name="to" select="$to"/>
			<xsl:with-param name="head" select="$head"/>
			<xsl:with-param name="columns" select="$columns"/>
		</xsl:call-template>
	</xsl:template>

	<!-- Positions first..last (clipped to from..to) that have no Row element. -->
	<xsl:template name="absent-rows">
		<xsl:param name="first"/>
		<xsl:param name="last"/>
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:param name="head"/>
		<xsl:param name="columns"/>
		<xsl:variable name="start">
			<xsl:choose>
				<xsl:when test="$first &lt; $from">
					<xsl:value-of select="$from"/>
				</xsl:when>
				<xsl:otherwise>
					<xsl:value-of select="$first"/>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="end">
			<xsl:choose>
				<xsl:when test="$last &gt; $to">
					<xsl:value-of select="$to"/>
				</xsl:when>
				<xsl:otherwise>
					<xsl:value-of select="$last"/>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:if test="number($end) &gt;= number($start)">
			<xsl:for-each select="common:Nodes(number($end) - number($start) + 1)">
				<xsl:variable name="r" select="number($start) + position() - 1"/>
				<xsl:call-template name="row">
					<xsl:with-param name="r" select="$r"/>
					<xsl:with-param name="row" select="/.."/>
					<xsl:with-param name="head" select="$head"/>
					<xsl:with-param name="columns" select="$columns"/>
				</xsl:call-template>
			</xsl:for-each>
		</xsl:if>
	</xsl:template>

	<!-- One row position: the protocol. -->
	<xsl:template name="row">
		<xsl:param name="r"/>
		<xsl:param name="row"/>
		<xsl:param name="head"/>
		<xsl:param name="columns"/>
		<xsl:variable name="visible" select="not(importer:ExcludeRow($sheet, $r)) and ($importHidden or not($row/@ss:Hidden = '1'))"/>
		<xsl:if test="not(common:SkipRow())">
			<xsl:if test="common:PushRow(common:NextRow(), $visible) and $visible">
				<xsl:call-template name="tr">
					<xsl:with-param name="r" select="$r"/>
					<xsl:with-param name="row" select="$row"/>
					<xsl:with-param name="head" select="$head"/>
					<xsl:with-param name="columns" select="$columns"/>
				</xsl:call-template>
			</xsl:if>
		</xsl:if>
	</xsl:template>

	<xsl:template name="tr">
		<xsl:param name="r"/>
		<xsl:param name="row"/>
		<xsl:param name="head"/>
		<xsl:param name="columns"/>
		<!-- A cell of a complex row (ss:Index or ss:MergeAcross) is found through the columns of its cells. -->
		<xsl:variable name="simple" select="not($row/ss:Cell[@ss:Index or @ss:MergeAcross])"/>
		<xsl:variable name="placesTree">
			<xsl:if test="not($simple)">
				<xsl:for-each select="$row/ss:Cell">
					<c>
						<xsl:call-template name="cell-column"/>
					</c>
				</xsl:for-each>
			</xsl:if>
		</xsl:variable>
		<xsl:variable name="places" select="msxsl:node-set($placesTree)/c"/>
		<xsl:variable name="cellName">
			<xsl:choose>
				<xsl:when test="$head">th</xsl:when>
				<xsl:otherwise>td</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<tr>
			<xsl:if test="$tableClass != ''">
				<xsl:attribute name="class">
					<xsl:choose>
						<xsl:when test="$head">
							<xsl:value-of select="concat($tableClass, '-Head-Header1')"/>
						</xsl:when>
						<xsl:otherwise>
							<!-- Body1/Body2 alternate from the first body row of the chunk: the 0-based place of this row among the
							     visible rows of the chunk (every chunk but the last holds LimitRowsCount visible rows). -->
							<xsl:variable name="display">
								<xsl:choose>
									<xsl:when test="$limit &gt; 0">
										<xsl:value-of select="(common:VisiblePushedRows() - 1) mod $limit"/>
									</xsl:when>
									<xsl:otherwise>
										<xsl:value-of select="common:VisiblePushedRows() - 1"/>
									</xsl:otherwise>
								</xsl:choose>
							</xsl:variable>
							<xsl:variable name="body">
								<xsl:choose>
									<xsl:when test="$header">
										<xsl:value-of select="number($display) - 1"/>
									</xsl:when>
									<xsl:otherwise>
										<xsl:value-of select="number($display)"/>
									</xsl:otherwise>
								</xsl:choose>
							</xsl:variable>
							<xsl:value-of select="concat($tableClass, '-Body-Body', 1 + ((number($body) + 2) mod 2))"/>
						</xsl:otherwise>
					</xsl:choose>
				</xsl:attribute>
			</xsl:if>
			<xsl:for-each select="$columns">
				<xsl:variable name="c" select="number(.)"/>
				<xsl:variable name="columnStyle" select="string(@s)"/>
				<xsl:variable name="at">
					<xsl:choose>
						<xsl:when test="$simple">
							<xsl:value-of select="$c"/>
						</xsl:when>
						<xsl:when test="$places[. = $c]">
							<xsl:value-of select="count($places[. = $c][1]/preceding-sibling::c) + 1"/>
						</xsl:when>
						<xsl:otherwise>0</xsl:otherwise>
					</xsl:choose>
				</xsl:variable>
				<xsl:variable name="cell" select="$row/ss:Cell[number($at)]"/>
				<xsl:choose>
					<xsl:when test="$cell">
						<xsl:for-each select="$cell[1]">
							<xsl:call-template name="cell">
								<xsl:with-param name="name" select="string($cellName)"/>
								<xsl:with-param name="r" select="$r"/>
								<xsl:with-param name="c" select="$c"/>
								<xsl:with-param name="fallbackStyle" select="string($row/@ss:StyleID)"/>
								<xsl:with-param name="columnStyle" select="$columnStyle"/>
								<xsl:with-param name="columns" select="$columns"/>
							</xsl:call-template>
						</xsl:for-each>
					</xsl:when>
					<!-- Covered by a merged area of this sheet whose origin cell was written (its PushMerge): nothing. -->
					<xsl:when test="$merges[@r1 &lt;= $r and $r &lt;= @r2 and @c1 &lt;= $c and $c &lt;= @c2] and common:SkipCell($r, $c)"/>
					<xsl:otherwise>
						<xsl:element name="{$cellName}">
							<xsl:if test="$preserve and ($row/@ss:StyleID or $columnStyle != '')">
								<xsl:attribute name="class">
									<xsl:value-of select="common:Style(string($row/@ss:StyleID), $columnStyle)"/>
								</xsl:attribute>
							</xsl:if>
						</xsl:element>
					</xsl:otherwise>
				</xsl:choose>
			</xsl:for-each>
		</tr>
	</xsl:template>

	<!-- ===================================================================================== cells -->

	<xsl:template name="cell">
		<xsl:param name="name"/>
		<xsl:param name="r"/>
		<xsl:param name="c"/>
		<xsl:param name="fallbackStyle"/>
		<xsl:param name="columnStyle"/>
		<xsl:param name="columns"/>
		<xsl:variable name="across" select="sum(@ss:MergeAcross)"/>
		<xsl:variable name="down" select="sum(@ss:MergeDown)"/>
		<!-- Vertical span: "positions,rows" = row positions covered in this chunk, and how many of them are written. -->
		<xsl:variable name="span">
			<xsl:choose>
				<xsl:when test="$down &gt; 0 and common:get_RowsToSkip() &lt;= 0">
					<xsl:call-template name="vertical-span">
						<xsl:with-param name="r" select="$r"/>
						<xsl:with-param name="down" select="$down"/>
						<!-- visible rows in this chunk so far, this one included (every chunk but the last holds LimitRowsCount of them) -->
						<xsl:with-param name="inChunk" select="((common:VisiblePushedRows() - 1) mod $limit) + 1"/>
						<xsl:with-param name="i" select="1"/>
						<xsl:with-param name="visible" select="0"/>
					</xsl:call-template>
				</xsl:when>
				<xsl:otherwise>1,1</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="positions" select="number(substring-before($span, ','))"/>
		<xsl:variable name="rowspan" select="number(substring-after($span, ','))"/>
		<xsl:variable name="colspan" select="count($columns[. &gt;= $c and . &lt;= $c + $across])"/>
		<xsl:element name="{$name}">
			<xsl:if test="$preserve">
				<xsl:variable name="fallback">
					<xsl:choose>
						<xsl:when test="$fallbackStyle != ''">
							<xsl:value-of select="$fallbackStyle"/>
						</xsl:when>
						<xsl:when test="$columnStyle != ''">
							<xsl:value-of select="$columnStyle"/>
						</xsl:when>
						<xsl:otherwise>Default</xsl:otherwise>
					</xsl:choose>
				</xsl:variable>
				<xsl:attribute name="class">
					<xsl:value-of select="common:Style(string(@ss:StyleID), string($fallback))"/>
				</xsl:attribute>
			</xsl:if>
			<xsl:if test="$colspan &gt; 1">
				<xsl:attribute name="colspan">
					<xsl:value-of select="$colspan"/>
				</xsl:attribute>
			</xsl:if>
			<xsl:if test="$rowspan &gt; 1">
				<xsl:attribute name="rowspan">
					<xsl:value-of select="$rowspan"/>
				</xsl:attribute>
			</xsl:if>
			<xsl:if test="($across &gt; 0 or $down &gt; 0) and common:PushMerge($r, $c, $positions, $across + 1)"/>
			<xsl:variable name="type" select="string(ss:Data/@ss:Type)"/>
			<xsl:variable name="text">
				<xsl:choose>
					<xsl:when test="not(ss:Data)"/>
					<xsl:when test="$type = 'Boolean'">
						<xsl:choose>
							<xsl:when test="number(ss:Data) = 0 or string(ss:Data) = 'false'">FALSE</xsl:when>
							<xsl:otherwise>TRUE</xsl:otherwise>
						</xsl:choose>
					</xsl:when>
					<xsl:otherwise>
						<!-- Where a split sheet repeats its header, Format counts LimitRowsCount numbers a chunk, the header first, and maps
						     n back to the row n - (n - 1) div LimitRowsCount; hidden rows lengthen a chunk, so n is worked out from the row. -->
						<xsl:variable name="n">
							<xsl:choose>
								<xsl:when test="$header and $limit &gt; 1 and $r &gt; 1">
									<xsl:value-of select="$r + floor(($r - 2) div ($limit - 1))"/>
								</xsl:when>
								<xsl:otherwise>
									<xsl:value-of select="$r"/>
								</xsl:otherwise>
							</xsl:choose>
						</xsl:variable>
						<xsl:value-of select="common:Format($type, $sheet, number($n), $c, string(ss:Data))"/>
					</xsl:otherwise>
				</xsl:choose>
			</xsl:variable>
			<xsl:choose>
				<xsl:when test="string(@ss:HRef) != ''">
					<xsl:variable name="href" select="string(@ss:HRef)"/>
					<a>
						<xsl:attribute name="href">
							<xsl:choose>
								<xsl:when test="contains($href, '://') or starts-with($href, 'mailto:')">
									<xsl:value-of select="$href"/>
								</xsl:when>
								<xsl:otherwise>
									<xsl:variable name="resolved" select="string(importer:Resolve($href))"/>
									<xsl:choose>
										<xsl:when test="$resolved != ''">
											<xsl:value-of select="$resolved"/>
										</xsl:when>
										<!-- #'Sheet name'!A1 with characters Resolve does not take: the sheet's topic beside this one. -->
										<xsl:when test="starts-with($href, '#')">
											<xsl:variable name="target">
												<xsl:choose>
													<xsl:when test="contains($href, '!')">
														<xsl:value-of select="substring-before(substring($href, 2), '!')"/>
													</xsl:when>
													<xsl:otherwise>
														<xsl:value-of select="substring($href, 2)"/>
													</xsl:otherwise>
												</xsl:choose>
											</xsl:variable>
											<xsl:value-of select="concat(common:Sanify(translate($target, &quot;'&quot;, '')), '.htm')"/>
										</xsl:when>
										<xsl:otherwise>
											<xsl:value-of select="$href"/>
										</xsl:otherwise>
									</xsl:choose>
								</xsl:otherwise>
							</xsl:choose>
						</xsl:attribute>
						<xsl:call-template name="lines">
							<xsl:with-param name="text" select="string($text)"/>
						</xsl:call-template>
					</a>
				</xsl:when>
				<xsl:otherwise>
					<xsl:call-template name="lines">
						<xsl:with-param name="text" select="string($text)"/>
					</xsl:call-template>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:element>
	</xsl:template>

	<!-- Line breaks in a cell (Alt+Enter) become br. -->
	<xsl:template name="lines">
		<xsl:param name="text"/>
		<xsl:choose>
			<xsl:when test="contains($text, '&#10;')">
				<xsl:value-of select="substring-before($text, '&#10;')"/>
				<br/>
				<xsl:call-template name="lines">
					<xsl:with-param name="text" select="substring-after($text, '&#10;')"/>
				</xsl:call-template>
			</xsl:when>
			<xsl:otherwise>
				<xsl:value-of select="$text"/>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!--
		Rows a merged cell spans in this chunk: the following positions r+i (i = 1..down) go on while the chunk takes rows
		(with LimitRows, while fewer than LimitRowsCount visible rows are in it), counting the visible ones.
		Gives "positions,rows".
	-->
	<xsl:template name="vertical-span">
		<xsl:param name="r"/>
		<xsl:param name="down"/>
		<xsl:param name="inChunk"/>
		<xsl:param name="i"/>
		<xsl:param name="visible"/>
		<xsl:choose>
			<xsl:when test="$i &gt; $down or $r + $i &gt; $maxRows or ($limit &gt; 0 and $inChunk + $visible &gt;= $limit)">
				<xsl:value-of select="concat($i, ',', 1 + $visible)"/>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="v">
					<xsl:call-template name="row-visible">
						<xsl:with-param name="r" select="$r + $i"/>
					</xsl:call-template>
				</xsl:variable>
				<xsl:call-template name="vertical-span">
					<xsl:with-param name="r" select="$r"/>
					<xsl:with-param name="down" select="$down"/>
					<xsl:with-param name="inChunk" select="$inChunk"/>
					<xsl:with-param name="i" select="$i + 1"/>
					<xsl:with-param name="visible" select="$visible + number($v)"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- ===================================================================================== row and column numbers -->

	<!-- Row number of the Row element at position p: from the nearest ss:Index at or before it. -->
	<xsl:template name="row-number">
		<xsl:param name="p"/>
		<xsl:variable name="anchor" select="$anchors[@p &lt;= $p][last()]"/>
		<xsl:choose>
			<xsl:when test="$anchor">
				<xsl:value-of select="$anchor/@i + $p - $anchor/@p"/>
			</xsl:when>
			<xsl:otherwise>
				<xsl:value-of select="$p"/>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Position of the Row element of row number r, 0 when the row is absent. -->
	<xsl:template name="row-position">
		<xsl:param name="r"/>
		<xsl:variable name="anchor" select="$anchors[@i &lt;= $r][last()]"/>
		<xsl:variable name="p">
			<xsl:choose>
				<xsl:when test="$anchor">
					<xsl:value-of select="$anchor/@p + $r - $anchor/@i"/>
				</xsl:when>
				<xsl:otherwise>
					<xsl:value-of select="$r"/>
				</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:choose>
			<xsl:when test="number($p) &gt;= 1 and number($p) &lt;= $rowCount and not($anchors[@p &lt;= number($p)][last()]/@i &gt; $r)">
				<xsl:value-of select="$p"/>
			</xsl:when>
			<xsl:otherwise>0</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- 1 when row number r is written (not excluded, not hidden unless hidden rows are imported), else 0. -->
	<xsl:template name="row-visible">
		<xsl:param name="r"/>
		<xsl:variable name="p">
			<xsl:call-template name="row-position">
				<xsl:with-param name="r" select="$r"/>
			</xsl:call-template>
		</xsl:variable>
		<xsl:variable name="row" select="$table/ss:Row[number($p)]"/>
		<xsl:choose>
			<xsl:when test="not(importer:ExcludeRow($sheet, $r)) and ($importHidden or not($row/@ss:Hidden = '1'))">1</xsl:when>
			<xsl:otherwise>0</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<xsl:template name="first-visible-row">
		<xsl:param name="r"/>
		<xsl:choose>
			<xsl:when test="$r &gt; $maxRows">0</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="v">
					<xsl:call-template name="row-visible">
						<xsl:with-param name="r" select="$r"/>
					</xsl:call-template>
				</xsl:variable>
				<xsl:choose>
					<xsl:when test="$v = '1'">
						<xsl:value-of select="$r"/>
					</xsl:when>
					<xsl:otherwise>
						<xsl:call-template name="first-visible-row">
							<xsl:with-param name="r" select="$r + 1"/>
						</xsl:call-template>
					</xsl:otherwise>
				</xsl:choose>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Position of the Column element that covers column c (its ss:Index, or the place after the one before, and its ss:Span), 0 if none. -->
	<xsl:template name="column-position">
		<xsl:param name="c"/>
		<xsl:choose>
			<xsl:when test="not($table/ss:Column[@ss:Index or @ss:Span])">
				<xsl:value-of select="$c * number($c &lt;= count($table/ss:Column))"/>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="column" select="$table/ss:Column[
					sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/@ss:Index)
					+ number(not((. | preceding-sibling::ss:Column)[@ss:Index]))
					+ count(preceding-sibling::ss:Column) - count((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column)
					+ sum(preceding-sibling::ss:Column/@ss:Span) - sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column/@ss:Span)
					&lt;= $c and $c &lt;=
					sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/@ss:Index)
					+ number(not((. | preceding-sibling::ss:Column)[@ss:Index]))
					+ count(preceding-sibling::ss:Column) - count((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column)
					+ sum(preceding-sibling::ss:Column/@ss:Span) - sum((. | preceding-sibling::ss:Column)[@ss:Index][last()]/preceding-sibling::ss:Column/@ss:Span)
					+ sum(@ss:Span)][1]"/>
				<xsl:value-of select="count($column) * (count($column/preceding-sibling::ss:Column) + 1)"/>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Column number of the context Cell: the nearest ss:Index at or before it, one place per cell from there, plus their merges. -->
	<xsl:template name="cell-column">
		<xsl:value-of select="
			sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/@ss:Index)
			+ number(not((. | preceding-sibling::ss:Cell)[@ss:Index]))
			+ count(preceding-sibling::ss:Cell) - count((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell)
			+ sum(preceding-sibling::ss:Cell/@ss:MergeAcross) - sum((. | preceding-sibling::ss:Cell)[@ss:Index][last()]/preceding-sibling::ss:Cell/@ss:MergeAcross)"/>
	</xsl:template>

</xsl:stylesheet>
