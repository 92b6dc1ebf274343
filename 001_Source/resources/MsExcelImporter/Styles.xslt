<?xml version="1.0" encoding="utf-8"?>
<!--
	MS Excel importer: the workbook's cell styles as CSS text (MsExcelImporter.Process for the Styles chunk, and the Filters page preview).
	Input: a document whose root is ss:Styles. Output: one rule ".<ss:ID> { ... }" per ss:Style; topics carry class="<ss:ID>" on cells.
	urn:common = CommonTableFunctions: InitStyle clears a style of the current workbook, RegisterStyleAttribute records each
	property (read back by InlineStyleAttribute) and returns it as "property : value;".
	Font -> font-family, font-size, color, font-weight, font-style, text-decoration; Interior -> background-color;
	Alignment -> text-align, vertical-align, white-space, padding-left; Borders/Border -> border-left/top/right/bottom.
	NumberFormat is left to common:Format.
-->
<xsl:stylesheet version="1.0"
	xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet"
	xmlns:common="urn:common"
	exclude-result-prefixes="ss common">

	<xsl:output method="text" encoding="utf-8"/>

	<xsl:variable name="nl" select="'&#10;'"/>
	<xsl:variable name="tab" select="'&#9;'"/>

	<xsl:template match="/">
		<xsl:for-each select="ss:Styles/ss:Style[string(@ss:ID) != '']">
			<xsl:variable name="id" select="string(@ss:ID)"/>
			<xsl:value-of select="concat('.', $id, $nl, '{', $nl)"/>
			<xsl:if test="common:InitStyle($id)">
				<xsl:apply-templates select="ss:Font">
					<xsl:with-param name="id" select="$id"/>
				</xsl:apply-templates>
				<xsl:apply-templates select="ss:Interior">
					<xsl:with-param name="id" select="$id"/>
				</xsl:apply-templates>
				<xsl:apply-templates select="ss:Alignment">
					<xsl:with-param name="id" select="$id"/>
				</xsl:apply-templates>
				<xsl:apply-templates select="ss:Borders/ss:Border">
					<xsl:with-param name="id" select="$id"/>
				</xsl:apply-templates>
			</xsl:if>
			<xsl:value-of select="concat('}', $nl, $nl)"/>
		</xsl:for-each>
	</xsl:template>

	<!-- One declaration: registered for the style, written on its own line. -->
	<xsl:template name="property">
		<xsl:param name="id"/>
		<xsl:param name="name"/>
		<xsl:param name="value"/>
		<xsl:value-of select="concat($tab, common:RegisterStyleAttribute(string($id), string($name), string($value)), $nl)"/>
	</xsl:template>

	<xsl:template match="ss:Font">
		<xsl:param name="id"/>
		<xsl:if test="string(@ss:FontName) != ''">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'font-family'"/>
				<xsl:with-param name="value">
					<xsl:choose>
						<xsl:when test="contains(@ss:FontName, ' ')">
							<xsl:value-of select="concat(&quot;'&quot;, translate(@ss:FontName, &quot;'&quot;, ''), &quot;'&quot;)"/>
						</xsl:when>
						<xsl:otherwise>
							<xsl:value-of select="@ss:FontName"/>
						</xsl:otherwise>
					</xsl:choose>
				</xsl:with-param>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="number(@ss:Size) &gt; 0">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'font-size'"/>
				<xsl:with-param name="value" select="concat(number(@ss:Size), 'pt')"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="starts-with(@ss:Color, '#')">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'color'"/>
				<xsl:with-param name="value" select="string(@ss:Color)"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="@ss:Bold = '1'">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'font-weight'"/>
				<xsl:with-param name="value" select="'bold'"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="@ss:Italic = '1'">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'font-style'"/>
				<xsl:with-param name="value" select="'italic'"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:variable name="underline" select="string(@ss:Underline) != '' and @ss:Underline != 'None'"/>
		<xsl:variable name="strike" select="@ss:StrikeThrough = '1'"/>
		<xsl:if test="$underline or $strike">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'text-decoration'"/>
				<xsl:with-param name="value">
					<xsl:choose>
						<xsl:when test="$underline and $strike">underline line-through</xsl:when>
						<xsl:when test="$underline">underline</xsl:when>
						<xsl:otherwise>line-through</xsl:otherwise>
					</xsl:choose>
				</xsl:with-param>
			</xsl:call-template>
		</xsl:if>
	</xsl:template>

	<xsl:template match="ss:Interior">
		<xsl:param name="id"/>
		<xsl:if test="starts-with(@ss:Color, '#') and string(@ss:Pattern) != '' and @ss:Pattern != 'None'">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'background-color'"/>
				<xsl:with-param name="value" select="string(@ss:Color)"/>
			</xsl:call-template>
		</xsl:if>
	</xsl:template>

	<xsl:template match="ss:Alignment">
		<xsl:param name="id"/>
		<xsl:variable name="horizontal">
			<xsl:choose>
				<xsl:when test="@ss:Horizontal = 'Left' or @ss:Horizontal = 'Fill'">left</xsl:when>
				<xsl:when test="@ss:Horizontal = 'Center' or @ss:Horizontal = 'CenterAcrossSelection'">center</xsl:when>
				<xsl:when test="@ss:Horizontal = 'Right'">right</xsl:when>
				<xsl:when test="@ss:Horizontal = 'Justify' or @ss:Horizontal = 'Distributed'">justify</xsl:when>
			</xsl:choose>
		</xsl:variable>
		<xsl:if test="$horizontal != ''">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'text-align'"/>
				<xsl:with-param name="value" select="string($horizontal)"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:variable name="vertical">
			<xsl:choose>
				<xsl:when test="@ss:Vertical = 'Top'">top</xsl:when>
				<xsl:when test="@ss:Vertical = 'Center' or @ss:Vertical = 'Justify' or @ss:Vertical = 'Distributed'">middle</xsl:when>
				<xsl:when test="@ss:Vertical = 'Bottom'">bottom</xsl:when>
			</xsl:choose>
		</xsl:variable>
		<xsl:if test="$vertical != ''">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'vertical-align'"/>
				<xsl:with-param name="value" select="string($vertical)"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="@ss:WrapText = '1'">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'white-space'"/>
				<xsl:with-param name="value" select="'pre-wrap'"/>
			</xsl:call-template>
		</xsl:if>
		<xsl:if test="number(@ss:Indent) &gt; 0">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="'padding-left'"/>
				<xsl:with-param name="value" select="concat(number(@ss:Indent) * 9, 'pt')"/>
			</xsl:call-template>
		</xsl:if>
	</xsl:template>

	<!-- Line styles as the repository maps them (LineStyleExtension), widths 1/2/3/4 px for hairline/thin/medium/thick (BorderWeightExtension). -->
	<xsl:template match="ss:Border">
		<xsl:param name="id"/>
		<xsl:variable name="side">
			<xsl:choose>
				<xsl:when test="@ss:Position = 'Left'">left</xsl:when>
				<xsl:when test="@ss:Position = 'Top'">top</xsl:when>
				<xsl:when test="@ss:Position = 'Right'">right</xsl:when>
				<xsl:when test="@ss:Position = 'Bottom'">bottom</xsl:when>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="line">
			<xsl:choose>
				<xsl:when test="string(@ss:LineStyle) = '' or @ss:LineStyle = 'Continuous'">solid</xsl:when>
				<xsl:when test="@ss:LineStyle = 'Double'">double</xsl:when>
				<xsl:when test="@ss:LineStyle = 'Dot'">dotted</xsl:when>
				<xsl:when test="@ss:LineStyle = 'Dash' or @ss:LineStyle = 'DashDot' or @ss:LineStyle = 'DashDotDot' or @ss:LineStyle = 'SlantDashDot'">dashed</xsl:when>
				<xsl:otherwise>none</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="weight">
			<xsl:choose>
				<xsl:when test="number(@ss:Weight) &gt;= 0 and number(@ss:Weight) &lt;= 3">
					<xsl:value-of select="number(@ss:Weight) + 1"/>
				</xsl:when>
				<xsl:otherwise>1</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:variable name="color">
			<xsl:choose>
				<xsl:when test="starts-with(@ss:Color, '#')">
					<xsl:value-of select="@ss:Color"/>
				</xsl:when>
				<xsl:otherwise>#000000</xsl:otherwise>
			</xsl:choose>
		</xsl:variable>
		<xsl:if test="$side != '' and $line != 'none'">
			<xsl:call-template name="property">
				<xsl:with-param name="id" select="$id"/>
				<xsl:with-param name="name" select="concat('border-', $side)"/>
				<xsl:with-param name="value" select="concat($weight, 'px ', $line, ' ', $color)"/>
			</xsl:call-template>
		</xsl:if>
	</xsl:template>

</xsl:stylesheet>
