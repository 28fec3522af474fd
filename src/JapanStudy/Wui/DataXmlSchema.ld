<?xml version="1.0" standalone="yes"?>
<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">
  <xs:element name="NewDataSet" msdata:IsDataSet="true">
    <xs:complexType>
      <xs:choice minOccurs="0" maxOccurs="unbounded">
        <xs:element name="JapanWord">
          <xs:complexType>
            <xs:sequence>
              <xs:element name="编号" type="xs:int" minOccurs="0" />
              <xs:element name="假名" type="xs:string" minOccurs="0" />
              <xs:element name="日语汉字" type="xs:string" minOccurs="0" />
              <xs:element name="汉语意思" type="xs:string" minOccurs="0" />
              <xs:element name="单词类型" type="xs:string" minOccurs="0" />
              <xs:element name="课程" type="xs:string" minOccurs="0" />
              <xs:element name="音形" type="xs:int" minOccurs="0" />
              <xs:element name="备注" type="xs:string" minOccurs="0" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:choice>
    </xs:complexType>
  </xs:element>
</xs:schema>
