<?xml version="1.0" encoding="utf-8"?>
<!--
	Filters page preview (ImportFilterSheetsDialogPage): one worksheet of an Excel 2003 XML workbook as an HTML page
	holding a table, with a check box above each column (id "A", "B", ...) and before each row (id "1", "2", ...).
	On load the page's script sets each box from window.external.InitCheckboxValue(id); a click reports
	window.external.Checked(id, checked). A sheet without cells gives a page without a table.

	Parameters: worksheet (the sheet's name), defaultcss (file path of ExcelUIPages/Default.css), cannedcss (file path
	of the workbook's styles, linked when source styles are preserved).
	Extension objects: urn:preview, the page (GetExcelColumnID, GetExcelRowID); urn:common, the importer's
	CommonTableFunctions (get_PreserveSourceStyles, get_ImportHiddenRowsColumns, get_PersistFirstRowAsHeader).

	Positions are 1-based, as in Excel: a Column, Row or Cell is at its ss:Index, or just after the one before it
	(and after that one's ss:Span or ss:MergeAcross). Hidden rows and columns are left out unless hidden ones are
	imported; the first row shown is a header row when the first row is kept as the header.
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet"
	xmlns:preview="urn:preview"
	xmlns:common="urn:common"
	exclude-result-prefixes="ss preview common">

	<xsl:output method="xml" encoding="utf-8" omit-xml-declaration="yes" indent="no"/>

	<xsl:param name="worksheet"/>
	<xsl:param name="defaultcss"/>
	<xsl:param name="cannedcss"/>

	<xsl:variable name="showHidden" select="common:get_ImportHiddenRowsColumns()"/>
	<xsl:variable name="styles" select="common:get_PreserveSourceStyles()"/>
	<xsl:variable name="table" select="/ss:Workbook/ss:Worksheet[@ss:Name = $worksheet][1]/ss:Table[1]"/>

	<!-- Bounds as the page reads them (SetMaxBounds): the expanded counts, else the cells of row 1 and the rows. -->
	<xsl:variable name="columnCount" select="sum($table/@ss:ExpandedColumnCount) + count($table[not(@ss:ExpandedColumnCount)]/ss:Row[1]/ss:Cell)"/>
	<xsl:variable name="rowCount" select="sum($table/@ss:ExpandedRowCount) + count($table[not(@ss:ExpandedRowCount)]/ss:Row)"/>

	<!-- Rows without ss:Index and ss:Span are at their place in the list. -->
	<xsl:variable name="rowsInOrder" select="not($table/ss:Row[@ss:Index or @ss:Span])"/>

	<!-- The hidden column positions, each followed by a space, after a leading space: " 2 5 ". -->
	<xsl:variable name="hiddenColumnList">
		<xsl:text> </xsl:text>
		<xsl:if test="not($showHidden)">
			<xsl:for-each select="$table/ss:Column[@ss:Hidden and @ss:Hidden != '0']">
				<xsl:variable name="start">
					<xsl:call-template name="position"><xsl:with-param name="span" select="'Span'"/></xsl:call-template>
				</xsl:variable>
				<xsl:call-template name="numbers">
					<xsl:with-param name="from" select="number($start)"/>
					<xsl:with-param name="to" select="number($start) + sum(@ss:Span)"/>
				</xsl:call-template>
			</xsl:for-each>
		</xsl:if>
	</xsl:variable>

	<xsl:variable name="hiddenColumns" select="string($hiddenColumnList)"/>

	<!-- The first row shown is the header row when the first row is kept as the header. -->
	<xsl:variable name="headerRow" select="$table/ss:Row[common:get_PersistFirstRowAsHeader()][$showHidden or not(@ss:Hidden) or @ss:Hidden = '0'][1]"/>

	<xsl:template match="/">
		<html>
			<head>
				<meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
				<title><xsl:value-of select="$worksheet"/></title>
				<link rel="stylesheet" type="text/css" href="{$defaultcss}"/>
				<xsl:if test="$styles and string($cannedcss) != ''">
					<link rel="stylesheet" type="text/css" href="{$cannedcss}"/>
				</xsl:if>
				<script type="text/javascript">
function initCheckboxes() {
	var boxes = document.getElementsByTagName('input');
	var i = 0;
	while (boxes[i]) {
		if (boxes[i].type == 'checkbox') {
			try {
				boxes[i].checked = window.external.InitCheckboxValue(boxes[i].id);
			} catch (e) {
				boxes[i].checked = true;
			}
		}
		i++;
	}
}
function checkboxClicked(box) {
	try {
		window.external.Checked(box.id, box.checked);
	} catch (e) {
	}
}
				</script>
			</head>
			<body onload="initCheckboxes()">
				<xsl:choose>
					<xsl:when test="$table/ss:Row/ss:Cell">
						<table>
							<thead>
								<tr>
									<th class="corner"><xsl:text> </xsl:text></th>
									<xsl:call-template name="column-headers">
										<xsl:with-param name="from" select="1"/>
										<xsl:with-param name="to" select="$columnCount"/>
									</xsl:call-template>
								</tr>
							</thead>
							<tbody>
								<xsl:for-each select="$table/ss:Row">
									<xsl:variable name="position">
										<xsl:choose>
											<xsl:when test="$rowsInOrder"><xsl:value-of select="position()"/></xsl:when>
											<xsl:otherwise>
												<xsl:call-template name="position"><xsl:with-param name="span" select="'Span'"/></xsl:call-template>
											</xsl:otherwise>
										</xsl:choose>
									</xsl:variable>
									<xsl:if test="@ss:Index">
										<xsl:variable name="previousEnd">
											<xsl:call-template name="previous-end"><xsl:with-param name="span" select="'Span'"/></xsl:call-template>
										</xsl:variable>
										<xsl:call-template name="empty-rows">
											<xsl:with-param name="from" select="number($previousEnd) + 1"/>
											<xsl:with-param name="to" select="number($position) - 1"/>
										</xsl:call-template>
									</xsl:if>
									<xsl:if test="$showHidden or not(@ss:Hidden) or @ss:Hidden = '0'">
										<xsl:if test="number($position) &lt;= $rowCount">
											<xsl:apply-templates select=".">
												<xsl:with-param name="position" select="number($position)"/>
											</xsl:apply-templates>
										</xsl:if>
										<xsl:call-template name="empty-rows">
											<xsl:with-param name="from" select="number($position) + 1"/>
											<xsl:with-param name="to" select="number($position) + sum(@ss:Span)"/>
										</xsl:call-template>
									</xsl:if>
									<xsl:if test="position() = last()">
										<xsl:call-template name="empty-rows">
											<xsl:with-param name="from" select="number($position) + sum(@ss:Span) + 1"/>
											<xsl:with-param name="to" select="$rowCount"/>
										</xsl:call-template>
									</xsl:if>
								</xsl:for-each>
							</tbody>
						</table>
					</xsl:when>
					<xsl:otherwise>
						<p class="empty">This worksheet has no cells to preview.</p>
					</xsl:otherwise>
				</xsl:choose>
			</body>
		</html>
	</xsl:template>

	<!-- A row: its check box, then a cell for each column shown. -->
	<xsl:template match="ss:Row">
		<xsl:param name="position"/>
		<xsl:variable name="cellNameText">
			<xsl:choose>
				<xsl:when test="$headerRow and count(. | $headerRow) = 1">th</xsl:when>
				<xsl:otherwise>td</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="cellName" select="string($cellNameText)"/>
		<tr>
			<xsl:if test="$cellName = 'th'"><xsl:attribute name="class">header</xsl:attribute></xsl:if>
			<xsl:call-template name="row-header">
				<xsl:with-param name="row" select="$position"/>
			</xsl:call-template>
			<xsl:choose>
				<xsl:when test="not(ss:Cell[@ss:Index or @ss:MergeAcross])">
					<!-- cells one after the other from column 1 -->
					<xsl:for-each select="ss:Cell">
						<xsl:if test="position() &lt;= $columnCount and not(contains($hiddenColumns, concat(' ', position(), ' ')))">
							<xsl:element name="{$cellName}">
								<xsl:if test="@ss:StyleID and $styles">
									<xsl:attribute name="class"><xsl:value-of select="@ss:StyleID"/></xsl:attribute>
								</xsl:if>
								<xsl:apply-templates select="ss:Data"/>
							</xsl:element>
						</xsl:if>
					</xsl:for-each>
					<xsl:call-template name="empty-cells">
						<xsl:with-param name="name" select="$cellName"/>
						<xsl:with-param name="from" select="count(ss:Cell) + 1"/>
						<xsl:with-param name="to" select="$columnCount"/>
					</xsl:call-template>
				</xsl:when>
				<xsl:otherwise>
					<xsl:for-each select="ss:Cell">
						<xsl:variable name="column">
							<xsl:call-template name="position"><xsl:with-param name="span" select="'MergeAcross'"/></xsl:call-template>
						</xsl:variable>
						<xsl:if test="@ss:Index">
							<xsl:variable name="previousEnd">
								<xsl:call-template name="previous-end"><xsl:with-param name="span" select="'MergeAcross'"/></xsl:call-template>
							</xsl:variable>
							<xsl:call-template name="empty-cells">
								<xsl:with-param name="name" select="$cellName"/>
								<xsl:with-param name="from" select="number($previousEnd) + 1"/>
								<xsl:with-param name="to" select="number($column) - 1"/>
							</xsl:call-template>
						</xsl:if>
						<xsl:variable name="last">
							<xsl:choose>
								<xsl:when test="number($column) + sum(@ss:MergeAcross) &gt; $columnCount"><xsl:value-of select="$columnCount"/></xsl:when>
								<xsl:otherwise><xsl:value-of select="number($column) + sum(@ss:MergeAcross)"/></xsl:otherwise>
							</xsl:choose>
						</xsl:variable>
						<xsl:variable name="shown">
							<xsl:choose>
								<xsl:when test="number($column) &gt; $columnCount"/>
								<xsl:when test="not(@ss:MergeAcross)">
									<xsl:if test="not(contains($hiddenColumns, concat(' ', $column, ' ')))">x</xsl:if>
								</xsl:when>
								<xsl:otherwise>
									<xsl:call-template name="visible-marks">
										<xsl:with-param name="from" select="number($column)"/>
										<xsl:with-param name="to" select="number($last)"/>
									</xsl:call-template>
								</xsl:otherwise>
							</xsl:choose>
						</xsl:variable>
						<xsl:if test="string-length($shown) &gt; 0">
							<xsl:element name="{$cellName}">
								<xsl:if test="@ss:StyleID and $styles">
									<xsl:attribute name="class"><xsl:value-of select="@ss:StyleID"/></xsl:attribute>
								</xsl:if>
								<xsl:if test="string-length($shown) &gt; 1">
									<xsl:attribute name="colspan"><xsl:value-of select="string-length($shown)"/></xsl:attribute>
								</xsl:if>
								<xsl:apply-templates select="ss:Data"/>
							</xsl:element>
						</xsl:if>
						<xsl:if test="position() = last()">
							<xsl:call-template name="empty-cells">
								<xsl:with-param name="name" select="$cellName"/>
								<xsl:with-param name="from" select="number($last) + 1"/>
								<xsl:with-param name="to" select="$columnCount"/>
							</xsl:call-template>
						</xsl:if>
					</xsl:for-each>
				</xsl:otherwise>
			</xsl:choose>
		</tr>
	</xsl:template>

	<!-- A value as Excel stores it; a date without a time shows as the date alone. -->
	<xsl:template match="ss:Data">
		<xsl:choose>
			<xsl:when test="@ss:Type = 'DateTime' and substring-after(., 'T') = '00:00:00.000'"><xsl:value-of select="substring-before(., 'T')"/></xsl:when>
			<xsl:when test="@ss:Type = 'DateTime'"><xsl:value-of select="translate(substring-before(concat(., '.'), '.'), 'T', ' ')"/></xsl:when>
			<xsl:otherwise><xsl:value-of select="."/></xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- The check box of a row. -->
	<xsl:template name="row-header">
		<xsl:param name="row"/>
		<xsl:variable name="id" select="preview:GetExcelRowID($row)"/>
		<th class="row">
			<input type="checkbox" id="{$id}" checked="checked" onclick="checkboxClicked(this)"/>
			<label for="{$id}"><xsl:value-of select="$id"/></label>
		</th>
	</xsl:template>

	<!-- The check boxes of the columns shown from $from to $to (halved, so that the recursion stays shallow). -->
	<xsl:template name="column-headers">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:choose>
			<xsl:when test="$from &gt; $to"/>
			<xsl:when test="$from = $to">
				<xsl:if test="not(contains($hiddenColumns, concat(' ', $from, ' ')))">
					<xsl:variable name="id" select="preview:GetExcelColumnID($from)"/>
					<th class="column">
						<input type="checkbox" id="{$id}" checked="checked" onclick="checkboxClicked(this)"/>
						<label for="{$id}"><xsl:value-of select="$id"/></label>
					</th>
				</xsl:if>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="middle" select="floor(($from + $to) div 2)"/>
				<xsl:call-template name="column-headers">
					<xsl:with-param name="from" select="$from"/>
					<xsl:with-param name="to" select="$middle"/>
				</xsl:call-template>
				<xsl:call-template name="column-headers">
					<xsl:with-param name="from" select="$middle + 1"/>
					<xsl:with-param name="to" select="$to"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Empty rows (positions without a Row element) from $from to $to. -->
	<xsl:template name="empty-rows">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:choose>
			<xsl:when test="$from &gt; $to or $from &gt; $rowCount"/>
			<xsl:when test="$from = $to">
				<tr>
					<xsl:call-template name="row-header">
						<xsl:with-param name="row" select="$from"/>
					</xsl:call-template>
					<xsl:call-template name="empty-cells">
						<xsl:with-param name="from" select="1"/>
						<xsl:with-param name="to" select="$columnCount"/>
					</xsl:call-template>
				</tr>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="middle" select="floor(($from + $to) div 2)"/>
				<xsl:call-template name="empty-rows">
					<xsl:with-param name="from" select="$from"/>
					<xsl:with-param name="to" select="$middle"/>
				</xsl:call-template>
				<xsl:call-template name="empty-rows">
					<xsl:with-param name="from" select="$middle + 1"/>
					<xsl:with-param name="to" select="$to"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Empty cells ($name: td, or th in the header row) for the columns shown from $from to $to. -->
	<xsl:template name="empty-cells">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:param name="name" select="'td'"/>
		<xsl:choose>
			<xsl:when test="$from &gt; $to"/>
			<xsl:when test="$from = $to">
				<xsl:if test="not(contains($hiddenColumns, concat(' ', $from, ' ')))"><xsl:element name="{$name}"/></xsl:if>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="middle" select="floor(($from + $to) div 2)"/>
				<xsl:call-template name="empty-cells">
					<xsl:with-param name="from" select="$from"/>
					<xsl:with-param name="to" select="$middle"/>
					<xsl:with-param name="name" select="$name"/>
				</xsl:call-template>
				<xsl:call-template name="empty-cells">
					<xsl:with-param name="from" select="$middle + 1"/>
					<xsl:with-param name="to" select="$to"/>
					<xsl:with-param name="name" select="$name"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- One "x" for each column shown from $from to $to. -->
	<xsl:template name="visible-marks">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:choose>
			<xsl:when test="$from &gt; $to"/>
			<xsl:when test="$from = $to">
				<xsl:if test="not(contains($hiddenColumns, concat(' ', $from, ' ')))">x</xsl:if>
			</xsl:when>
			<xsl:otherwise>
				<xsl:variable name="middle" select="floor(($from + $to) div 2)"/>
				<xsl:call-template name="visible-marks">
					<xsl:with-param name="from" select="$from"/>
					<xsl:with-param name="to" select="$middle"/>
				</xsl:call-template>
				<xsl:call-template name="visible-marks">
					<xsl:with-param name="from" select="$middle + 1"/>
					<xsl:with-param name="to" select="$to"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- The numbers from $from to $to, each followed by a space. -->
	<xsl:template name="numbers">
		<xsl:param name="from"/>
		<xsl:param name="to"/>
		<xsl:choose>
			<xsl:when test="$from &gt; $to"/>
			<xsl:when test="$from = $to"><xsl:value-of select="concat($from, ' ')"/></xsl:when>
			<xsl:otherwise>
				<xsl:variable name="middle" select="floor(($from + $to) div 2)"/>
				<xsl:call-template name="numbers">
					<xsl:with-param name="from" select="$from"/>
					<xsl:with-param name="to" select="$middle"/>
				</xsl:call-template>
				<xsl:call-template name="numbers">
					<xsl:with-param name="from" select="$middle + 1"/>
					<xsl:with-param name="to" select="$to"/>
				</xsl:call-template>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!--
		The 1-based position of the context Column, Row or Cell: its ss:Index, else the ss:Index of the nearest sibling
		before it that has one (1 when none has), plus the siblings from there and their $span attributes (ss:Span or
		ss:MergeAcross).
	-->
	<xsl:template name="position">
		<xsl:param name="span"/>
		<xsl:choose>
			<xsl:when test="@ss:Index"><xsl:value-of select="number(@ss:Index)"/></xsl:when>
			<xsl:otherwise>
				<xsl:variable name="name" select="local-name()"/>
				<xsl:variable name="before" select="preceding-sibling::ss:*[local-name() = $name]"/>
				<xsl:variable name="anchor" select="preceding-sibling::ss:*[local-name() = $name][@ss:Index][1]"/>
				<xsl:variable name="beforeAnchor" select="$anchor/preceding-sibling::ss:*[local-name() = $name]"/>
				<xsl:variable name="base">
					<xsl:choose>
						<xsl:when test="$anchor"><xsl:value-of select="number($anchor/@ss:Index)"/></xsl:when>
						<xsl:otherwise>1</xsl:otherwise>
					</xsl:choose>
				</xsl:variable>
				<xsl:value-of select="number($base) + count($before) - count($beforeAnchor) + sum($before/@ss:*[local-name() = $span]) - sum($beforeAnchor/@ss:*[local-name() = $span])"/>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- The last position taken by the sibling before the context Row or Cell (with its $span); 0 when none. -->
	<xsl:template name="previous-end">
		<xsl:param name="span"/>
		<xsl:variable name="name" select="local-name()"/>
		<xsl:variable name="previous" select="preceding-sibling::ss:*[local-name() = $name][1]"/>
		<xsl:choose>
			<xsl:when test="$previous">
				<xsl:for-each select="$previous">
					<xsl:variable name="position">
						<xsl:call-template name="position"><xsl:with-param name="span" select="$span"/></xsl:call-template>
					</xsl:variable>
					<xsl:value-of select="number($position) + sum(@ss:*[local-name() = $span])"/>
				</xsl:for-each>
			</xsl:when>
			<xsl:otherwise>0</xsl:otherwise>
		</xsl:choose>
	</xsl:template>
</xsl:stylesheet>
