<?xml version="1.0" encoding="utf-8"?>
<!-- Wydruk pliku JPK_V7K(2) w najprostszej postaci: nagłówek, podmiot, pozycje deklaracji i ewidencja. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>

  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title>JPK_V7K</title>
        <style>
          body { font-family: Arial, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; margin-bottom: 12px; }
          th, td { border: 1px solid #808080; padding: 2px 4px; }
          th { background: #e0e0e0; }
        </style>
      </head>
      <body>
        <xsl:apply-templates select="*[local-name()='JPK']"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="*[local-name()='JPK']">
    <xsl:variable name="naglowek" select="*[local-name()='Naglowek']"/>
    <h2>
      <xsl:value-of select="$naglowek/*[local-name()='KodFormularza']/@kodSystemowy"/>
    </h2>
    <table>
      <tr><th>Data wytworzenia</th><td><xsl:value-of select="$naglowek/*[local-name()='DataWytworzeniaJPK']"/></td></tr>
      <tr><th>Rok</th><td><xsl:value-of select="$naglowek/*[local-name()='Rok']"/></td></tr>
      <tr><th>Miesiąc</th><td><xsl:value-of select="$naglowek/*[local-name()='Miesiac']"/></td></tr>
      <tr><th>Cel złożenia</th><td><xsl:value-of select="$naglowek/*[local-name()='CelZlozenia']"/></td></tr>
      <tr><th>Urząd skarbowy</th><td><xsl:value-of select="$naglowek/*[local-name()='KodUrzedu']"/></td></tr>
    </table>
    <xsl:for-each select="*[local-name()='Podmiot1']/*">
      <h3>Podmiot</h3>
      <table>
        <xsl:for-each select="*">
          <tr><th><xsl:value-of select="local-name()"/></th><td><xsl:value-of select="."/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:for-each>
    <xsl:for-each select="*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']">
      <h3>Deklaracja</h3>
      <table>
        <xsl:for-each select="*">
          <tr><th><xsl:value-of select="local-name()"/></th><td align="right"><xsl:value-of select="."/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:for-each>
    <xsl:for-each select="*[local-name()='Ewidencja']">
      <xsl:call-template name="wiersze">
        <xsl:with-param name="tytul">Ewidencja sprzedaży</xsl:with-param>
        <xsl:with-param name="wiersze" select="*[local-name()='SprzedazWiersz']"/>
        <xsl:with-param name="ctrl" select="*[local-name()='SprzedazCtrl']"/>
      </xsl:call-template>
      <xsl:call-template name="wiersze">
        <xsl:with-param name="tytul">Ewidencja zakupu</xsl:with-param>
        <xsl:with-param name="wiersze" select="*[local-name()='ZakupWiersz']"/>
        <xsl:with-param name="ctrl" select="*[local-name()='ZakupCtrl']"/>
      </xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <!-- Każdy wiersz ewidencji jako lista jego elementów; pod nią sumy kontrolne. -->
  <xsl:template name="wiersze">
    <xsl:param name="tytul"/>
    <xsl:param name="wiersze"/>
    <xsl:param name="ctrl"/>
    <xsl:if test="$wiersze or $ctrl">
      <h3><xsl:value-of select="$tytul"/></h3>
      <table>
        <xsl:for-each select="$wiersze">
          <tr>
            <xsl:for-each select="*">
              <td><xsl:value-of select="local-name()"/>: <xsl:value-of select="."/></td>
            </xsl:for-each>
          </tr>
        </xsl:for-each>
      </table>
      <table>
        <xsl:for-each select="$ctrl/*">
          <tr><th><xsl:value-of select="local-name()"/></th><td align="right"><xsl:value-of select="."/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
