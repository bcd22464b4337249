namespace Sat.Schemas.Contabilidad {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/CatalogosParaEsqContE")]
    public enum c_CodAgrup {
        
        [System.Xml.Serialization.XmlEnumAttribute("000")]
        [System.ComponentModel.Description("000 (Codigo para uso exclusivo de contribuyentes del sector financiero)")]
        Item000,
        
        [System.Xml.Serialization.XmlEnumAttribute("100")]
        [System.ComponentModel.Description("100 (Activo)")]
        Item100,
        
        [System.Xml.Serialization.XmlEnumAttribute("100.01")]
        [System.ComponentModel.Description("100.01 (Activo a corto plazo)")]
        Item10001,
        
        [System.Xml.Serialization.XmlEnumAttribute("101")]
        [System.ComponentModel.Description("101 (Caja)")]
        Item101,
        
        [System.Xml.Serialization.XmlEnumAttribute("101.01")]
        [System.ComponentModel.Description("101.01 (caja y efectivo)")]
        Item10101,
        
        [System.Xml.Serialization.XmlEnumAttribute("102")]
        [System.ComponentModel.Description("102(Bancos)")]
        Item102,
        
        [System.Xml.Serialization.XmlEnumAttribute("102.01")]
        [System.ComponentModel.Description("102.01 (Bancos nacionales)")]
        Item10201,
        
        [System.Xml.Serialization.XmlEnumAttribute("102.02")]
        [System.ComponentModel.Description("102.02 (Bancos extranjeros)")]
        Item10202,
        
        [System.Xml.Serialization.XmlEnumAttribute("103")]
        [System.ComponentModel.Description("103 (Inversiones)")]
        Item103,
        
        [System.Xml.Serialization.XmlEnumAttribute("103.01")]
        [System.ComponentModel.Description("103.01 (Inversiones temporales)")]
        Item10301,
        
        [System.Xml.Serialization.XmlEnumAttribute("103.02")]
        [System.ComponentModel.Description("103.02 (Inversiones en fideicomisos)")]
        Item10302,
        
        [System.Xml.Serialization.XmlEnumAttribute("103.03")]
        [System.ComponentModel.Description("103.03 (Otras inversiones)")]
        Item10303,
        
        [System.Xml.Serialization.XmlEnumAttribute("104")]
        [System.ComponentModel.Description("104 (Otros instrumentos financieros)")]
        Item104,
        
        [System.Xml.Serialization.XmlEnumAttribute("104.01")]
        [System.ComponentModel.Description("104.01 (otros instrumentos financieros)")]
        Item10401,
        
        [System.Xml.Serialization.XmlEnumAttribute("105")]
        [System.ComponentModel.Description("105 (Clientes)")]
        Item105,
        
        [System.Xml.Serialization.XmlEnumAttribute("105.01")]
        [System.ComponentModel.Description("105.01 (Clientes nacionales)")]
        Item10501,
        
        [System.Xml.Serialization.XmlEnumAttribute("105.02")]
        [System.ComponentModel.Description("105.02 (Clientes extranjeros)")]
        Item10502,
        
        [System.Xml.Serialization.XmlEnumAttribute("105.03")]
        [System.ComponentModel.Description("105.03 (Clientes nacionales parte relacionada)")]
        Item10503,
        
        [System.Xml.Serialization.XmlEnumAttribute("105.04")]
        [System.ComponentModel.Description("105.04 (Clientes extranjeros parte relacionada)")]
        Item10504,
        
        [System.Xml.Serialization.XmlEnumAttribute("106")]
        [System.ComponentModel.Description("106 (Cuentas y documentos por cobrar a corto plazo)")]
        Item106,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.01")]
        [System.ComponentModel.Description("106.01 (Cuentas y documentos por cobrar a corto plazo nacional)")]
        Item10601,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.02")]
        [System.ComponentModel.Description("106.02 (Cuentas y documentos por cobrar a corto plazo extranjero)")]
        Item10602,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.03")]
        [System.ComponentModel.Description("106.03 (Cuentas y documentos por cobrar a corto plazo nacional parte relacionada)")]
        Item10603,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.04")]
        [System.ComponentModel.Description("106.04 (Cuentas y documentos por cobrar a corto plazo extranjero parte relacionada)")]
        Item10604,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.05")]
        [System.ComponentModel.Description("106.05 (Intereses por cobrar a corto plazo nacional)")]
        Item10605,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.06")]
        [System.ComponentModel.Description("106.06 (Intereses por cobrar a corto plazo extranjero)")]
        Item10606,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.07")]
        [System.ComponentModel.Description("106.07 (Intereses por cobrar a corto plazo nacional parte relacionada)")]
        Item10607,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.08")]
        [System.ComponentModel.Description("106.08 (Intereses por cobrar a corto plazo extranjero parte relacionada)")]
        Item10608,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.09")]
        [System.ComponentModel.Description("106.09 (Otras cuentas y documentos por cobrar a corto plazo)")]
        Item10609,
        
        [System.Xml.Serialization.XmlEnumAttribute("106.10")]
        [System.ComponentModel.Description("106.10 (Otras cuentas y documentos por cobrar a corto plazo parte relacionada)" +
            "")]
        Item10610,
        
        [System.Xml.Serialization.XmlEnumAttribute("107")]
        [System.ComponentModel.Description("107 (Deudores diversos)")]
        Item107,
        
        [System.Xml.Serialization.XmlEnumAttribute("107.01")]
        [System.ComponentModel.Description("107.01 (Funcionarios y empleados)")]
        Item10701,
        
        [System.Xml.Serialization.XmlEnumAttribute("107.02")]
        [System.ComponentModel.Description("107.02 (Socios y accionistas)")]
        Item10702,
        
        [System.Xml.Serialization.XmlEnumAttribute("107.03")]
        [System.ComponentModel.Description("107.03 (Partes relacionadas nacionales)")]
        Item10703,
        
        [System.Xml.Serialization.XmlEnumAttribute("107.04")]
        [System.ComponentModel.Description("107.04 (Partes relacionadas extranjeros)")]
        Item10704,
        
        [System.Xml.Serialization.XmlEnumAttribute("107.05")]
        [System.ComponentModel.Description("107.05 (Otros deudores diversos)")]
        Item10705,
        
        [System.Xml.Serialization.XmlEnumAttribute("108")]
        [System.ComponentModel.Description("108 (Estimación de cuentas incobrables)")]
        Item108,
        
        [System.Xml.Serialization.XmlEnumAttribute("108.01")]
        [System.ComponentModel.Description("108.01 (Estimación de cuentas incobrables nacional)")]
        Item10801,
        
        [System.Xml.Serialization.XmlEnumAttribute("108.02")]
        [System.ComponentModel.Description("108.02 (Estimación de cuentas incobrables extranjero)")]
        Item10802,
        
        [System.Xml.Serialization.XmlEnumAttribute("108.03")]
        [System.ComponentModel.Description("108.03 (Estimación de cuentas incobrables nacional parte relacionada)")]
        Item10803,
        
        [System.Xml.Serialization.XmlEnumAttribute("108.04")]
        [System.ComponentModel.Description("108.04 (Estimación de cuentas incobrables extranjero parte relacionada)")]
        Item10804,
        
        [System.Xml.Serialization.XmlEnumAttribute("109")]
        [System.ComponentModel.Description("109 (Pagos anticipados)")]
        Item109,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.01")]
        [System.ComponentModel.Description("109.01 (Seguros y fianzas pagados por anticipado nacional)")]
        Item10901,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.02")]
        [System.ComponentModel.Description("109.02 (Seguros y fianzas pagados por anticipado extranjero)")]
        Item10902,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.03")]
        [System.ComponentModel.Description("109.03 (Seguros y fianzas pagados por anticipado nacional parte relacionada)")]
        Item10903,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.04")]
        [System.ComponentModel.Description("109.04 (Seguros y fianzas pagados por anticipado extranjero parte relacionada)" +
            "")]
        Item10904,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.05")]
        [System.ComponentModel.Description("109.05 (Rentas pagados por anticipado nacional)")]
        Item10905,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.06")]
        [System.ComponentModel.Description("109.06 (Rentas pagados por anticipado extranjero)")]
        Item10906,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.07")]
        [System.ComponentModel.Description("109.07 (Rentas pagados por anticipado nacional parte relacionada)")]
        Item10907,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.08")]
        [System.ComponentModel.Description("109.08 (Rentas pagados por anticipado extranjero parte relacionada)")]
        Item10908,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.09")]
        [System.ComponentModel.Description("109.09 (Intereses pagados por anticipado nacional)")]
        Item10909,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.10")]
        [System.ComponentModel.Description("109.10 (Intereses pagados por anticipado extranjero)")]
        Item10910,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.11")]
        [System.ComponentModel.Description("109.11 (Intereses pagados por anticipado nacional parte relacionada)")]
        Item10911,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.12")]
        [System.ComponentModel.Description("109.12 (Intereses pagados por anticipado extranjero parte relacionada)")]
        Item10912,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.13")]
        [System.ComponentModel.Description("109.13 (Factoraje financiero pagados por anticipado nacional)")]
        Item10913,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.14")]
        [System.ComponentModel.Description("109.14 (Factoraje financiero pagados por anticipado extranjero)")]
        Item10914,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.15")]
        [System.ComponentModel.Description("109.15 (Factoraje financiero pagados por anticipado nacional parte relacionada" +
            ")")]
        Item10915,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.16")]
        [System.ComponentModel.Description("109.16 (Factoraje financiero pagados por anticipado extranjero parte relacionad" +
            "a)")]
        Item10916,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.17")]
        [System.ComponentModel.Description("109.17 (Arrendamiento financiero pagados por anticipado nacional)")]
        Item10917,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.18")]
        [System.ComponentModel.Description("109.18 (Arrendamiento financiero pagados por anticipado extranjero)")]
        Item10918,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.19")]
        [System.ComponentModel.Description("109.19 (Arrendamiento financiero pagados por anticipado nacional parte relacio" +
            "nada)")]
        Item10919,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.20")]
        [System.ComponentModel.Description("109.20 (Arrendamiento financiero pagados por anticipado extranjero parte relac" +
            "ionada)")]
        Item10920,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.21")]
        [System.ComponentModel.Description("109.21 (Pérdida por deterioro de pagos anticipados)")]
        Item10921,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.22")]
        [System.ComponentModel.Description("109.22 (Derechos fiduciarios)")]
        Item10922,
        
        [System.Xml.Serialization.XmlEnumAttribute("109.23")]
        [System.ComponentModel.Description("109.23 (Otros pagos anticipados)")]
        Item10923,
        
        [System.Xml.Serialization.XmlEnumAttribute("110")]
        [System.ComponentModel.Description("110 (Subsidio al empleo por aplicar)")]
        Item110,
        
        [System.Xml.Serialization.XmlEnumAttribute("110.01")]
        [System.ComponentModel.Description("110.01 (Subsidio al empleo por aplicar)")]
        Item11001,
        
        [System.Xml.Serialization.XmlEnumAttribute("111")]
        [System.ComponentModel.Description("111 (Credito al diesel por acreditar)")]
        Item111,
        
        [System.Xml.Serialization.XmlEnumAttribute("111.01")]
        [System.ComponentModel.Description("111.01 (Credito al diesel por acreditar)")]
        Item11101,
        
        [System.Xml.Serialization.XmlEnumAttribute("112")]
        [System.ComponentModel.Description("112 (Otros estimulos)")]
        Item112,
        
        [System.Xml.Serialization.XmlEnumAttribute("112.01")]
        [System.ComponentModel.Description("112.01 (Otros estimulos)")]
        Item11201,
        
        [System.Xml.Serialization.XmlEnumAttribute("113")]
        [System.ComponentModel.Description("113 (Impuestos a favor)")]
        Item113,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.01")]
        [System.ComponentModel.Description("113.01 (IVA a favor)")]
        Item11301,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.02")]
        [System.ComponentModel.Description("113.02 (ISR a favor)")]
        Item11302,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.03")]
        [System.ComponentModel.Description("113.03 (IETU a favor)")]
        Item11303,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.04")]
        [System.ComponentModel.Description("113.04 (IDE a favor)")]
        Item11304,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.05")]
        [System.ComponentModel.Description("113.05 (IA a favor)")]
        Item11305,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.06")]
        [System.ComponentModel.Description("113.06 (Subsidio al empleo)")]
        Item11306,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.07")]
        [System.ComponentModel.Description("113.07 (Pago de lo indebido)")]
        Item11307,
        
        [System.Xml.Serialization.XmlEnumAttribute("113.08")]
        [System.ComponentModel.Description("113.08 (Otros impuestos a favor)")]
        Item11308,
        
        [System.Xml.Serialization.XmlEnumAttribute("114")]
        [System.ComponentModel.Description("114 (Pagos provisionales)")]
        Item114,
        
        [System.Xml.Serialization.XmlEnumAttribute("114.01")]
        [System.ComponentModel.Description("114.01 (Pagos provisionales del ISR)")]
        Item11401,
        
        [System.Xml.Serialization.XmlEnumAttribute("115")]
        [System.ComponentModel.Description("115 (Inventario)")]
        Item115,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.01")]
        [System.ComponentModel.Description("115.01 (Inventario)")]
        Item11501,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.02")]
        [System.ComponentModel.Description("115.02 (Materia prima y materiales)")]
        Item11502,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.03")]
        [System.ComponentModel.Description("115.03 (Producción en proceso)")]
        Item11503,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.04")]
        [System.ComponentModel.Description("115.04 (Productos terminados)")]
        Item11504,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.05")]
        [System.ComponentModel.Description("115.05 (Mercancías en tránsito)")]
        Item11505,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.06")]
        [System.ComponentModel.Description("115.06 (Mercancías en poder de terceros)")]
        Item11506,
        
        [System.Xml.Serialization.XmlEnumAttribute("115.07")]
        [System.ComponentModel.Description("115.07 (Otros)")]
        Item11507,
        
        [System.Xml.Serialization.XmlEnumAttribute("116")]
        [System.ComponentModel.Description("116 (Estimación de inventarios obsoletos y de lento movimiento)")]
        Item116,
        
        [System.Xml.Serialization.XmlEnumAttribute("116.01")]
        [System.ComponentModel.Description("116.01 (Estimación de inventariosn obsoletos y de lento movimiento)")]
        Item11601,
        
        [System.Xml.Serialization.XmlEnumAttribute("117")]
        [System.ComponentModel.Description("117 (Obras en proceso de inmuebles)")]
        Item117,
        
        [System.Xml.Serialization.XmlEnumAttribute("117.01")]
        [System.ComponentModel.Description("117.01 (Obras en proceso de inmuebles)")]
        Item11701,
        
        [System.Xml.Serialization.XmlEnumAttribute("118")]
        [System.ComponentModel.Description("118 (Impuestos acreditables pagados)")]
        Item118,
        
        [System.Xml.Serialization.XmlEnumAttribute("118.01")]
        [System.ComponentModel.Description("118.01 (IVA acreditable pagado)")]
        Item11801,
        
        [System.Xml.Serialization.XmlEnumAttribute("118.02")]
        [System.ComponentModel.Description("118.02 (IVA acreditable de importacion pagado)")]
        Item11802,
        
        [System.Xml.Serialization.XmlEnumAttribute("118.03")]
        [System.ComponentModel.Description("118.03 (IEPS acreditable pagado)")]
        Item11803,
        
        [System.Xml.Serialization.XmlEnumAttribute("118.04")]
        [System.ComponentModel.Description("118.04 (IEPS pagado en importacion)")]
        Item11804,
        
        [System.Xml.Serialization.XmlEnumAttribute("119")]
        [System.ComponentModel.Description("119 (Impuestos acreditables por pagar)")]
        Item119,
        
        [System.Xml.Serialization.XmlEnumAttribute("119.01")]
        [System.ComponentModel.Description("119.01 (IVA pendiente de pago)")]
        Item11901,
        
        [System.Xml.Serialization.XmlEnumAttribute("119.02")]
        [System.ComponentModel.Description("119.02 (IVA de importacion pendiente de pago)")]
        Item11902,
        
        [System.Xml.Serialization.XmlEnumAttribute("119.03")]
        [System.ComponentModel.Description("119.03 (IEPS pendiente de pago)")]
        Item11903,
        
        [System.Xml.Serialization.XmlEnumAttribute("119.04")]
        [System.ComponentModel.Description("119.04 (IEPS pendiente de pago en importacion)")]
        Item11904,
        
        [System.Xml.Serialization.XmlEnumAttribute("120")]
        [System.ComponentModel.Description("120 (Anticipo a proveedores)")]
        Item120,
        
        [System.Xml.Serialization.XmlEnumAttribute("120.01")]
        [System.ComponentModel.Description("120.01 (Anticipo a proveedores nacional)")]
        Item12001,
        
        [System.Xml.Serialization.XmlEnumAttribute("120.02")]
        [System.ComponentModel.Description("120.02 (Anticipo a proveedores extranjero)")]
        Item12002,
        
        [System.Xml.Serialization.XmlEnumAttribute("120.03")]
        [System.ComponentModel.Description("120.03 (Anticipo a proveedores nacional parte relacionada)")]
        Item12003,
        
        [System.Xml.Serialization.XmlEnumAttribute("120.04")]
        [System.ComponentModel.Description("120.04 (Anticipo a proveedores extranjero parte relacionada)")]
        Item12004,
        
        [System.Xml.Serialization.XmlEnumAttribute("121")]
        [System.ComponentModel.Description("121 (Otros activos a corto plazo)")]
        Item121,
        
        [System.Xml.Serialization.XmlEnumAttribute("121.01")]
        [System.ComponentModel.Description("121.01 (Otros activos a corto plazo)")]
        Item12101,
        
        [System.Xml.Serialization.XmlEnumAttribute("100.02")]
        [System.ComponentModel.Description("100.02 (Activo a largo plazo)")]
        Item10002,
        
        [System.Xml.Serialization.XmlEnumAttribute("151")]
        [System.ComponentModel.Description("151 (Terrenos)")]
        Item151,
        
        [System.Xml.Serialization.XmlEnumAttribute("151.01")]
        [System.ComponentModel.Description("151.01 (Terrenos)")]
        Item15101,
        
        [System.Xml.Serialization.XmlEnumAttribute("152")]
        [System.ComponentModel.Description("152 (Edificios)")]
        Item152,
        
        [System.Xml.Serialization.XmlEnumAttribute("152.01")]
        [System.ComponentModel.Description("152.01 (Edificios)")]
        Item15201,
        
        [System.Xml.Serialization.XmlEnumAttribute("153")]
        [System.ComponentModel.Description("153 (Maquinaria y equipo)")]
        Item153,
        
        [System.Xml.Serialization.XmlEnumAttribute("153.01")]
        [System.ComponentModel.Description("153.01 (Maquinaria y equipo)")]
        Item15301,
        
        [System.Xml.Serialization.XmlEnumAttribute("154")]
        [System.ComponentModel.Description("154 (Automoviles, autobuses, camiones de carga, tractocamiones, montacargas y " +
            "remolques)")]
        Item154,
        
        [System.Xml.Serialization.XmlEnumAttribute("154.01")]
        [System.ComponentModel.Description("154.01 (Automoviles, autobuses, camiones de carga, tractocamiones, montacargas y " +
            "remolques)")]
        Item15401,
        
        [System.Xml.Serialization.XmlEnumAttribute("155")]
        [System.ComponentModel.Description("155 (Mobiliario y equipo de oficina)")]
        Item155,
        
        [System.Xml.Serialization.XmlEnumAttribute("155.01")]
        [System.ComponentModel.Description("155.01 (Mobiliario y equipo de oficina)")]
        Item15501,
        
        [System.Xml.Serialization.XmlEnumAttribute("156")]
        [System.ComponentModel.Description("156 (Equipo de computo)")]
        Item156,
        
        [System.Xml.Serialization.XmlEnumAttribute("156.01")]
        [System.ComponentModel.Description("156.01 (Equipo de computo)")]
        Item15601,
        
        [System.Xml.Serialization.XmlEnumAttribute("157")]
        [System.ComponentModel.Description("157 (Equipo de comunicacion)")]
        Item157,
        
        [System.Xml.Serialization.XmlEnumAttribute("157.01")]
        [System.ComponentModel.Description("157.01 (Equipo de comunicacion)")]
        Item15701,
        
        [System.Xml.Serialization.XmlEnumAttribute("158")]
        [System.ComponentModel.Description("158 (Activos biologicos, vegetales y semovientes)")]
        Item158,
        
        [System.Xml.Serialization.XmlEnumAttribute("158.01")]
        [System.ComponentModel.Description("158.01 (Activos biologicos, vegetales y semovientes)")]
        Item15801,
        
        [System.Xml.Serialization.XmlEnumAttribute("159")]
        [System.ComponentModel.Description("159 (Obras en proceso de activos fijos)")]
        Item159,
        
        [System.Xml.Serialization.XmlEnumAttribute("159.01")]
        [System.ComponentModel.Description("159.01 (Obras en proceso de activos fijos)")]
        Item15901,
        
        [System.Xml.Serialization.XmlEnumAttribute("160")]
        [System.ComponentModel.Description("160 (Otros activos fijos)")]
        Item160,
        
        [System.Xml.Serialization.XmlEnumAttribute("160.01")]
        [System.ComponentModel.Description("160.01 (Otros activos fijos)")]
        Item16001,
        
        [System.Xml.Serialization.XmlEnumAttribute("161")]
        [System.ComponentModel.Description("161 (Ferrocarriles)")]
        Item161,
        
        [System.Xml.Serialization.XmlEnumAttribute("161.01")]
        [System.ComponentModel.Description("161.01 (Ferrocarriles)")]
        Item16101,
        
        [System.Xml.Serialization.XmlEnumAttribute("162")]
        [System.ComponentModel.Description("162 (Embarcaciones)")]
        Item162,
        
        [System.Xml.Serialization.XmlEnumAttribute("162.01")]
        [System.ComponentModel.Description("162.01 (Embarcaciones)")]
        Item16201,
        
        [System.Xml.Serialization.XmlEnumAttribute("163")]
        [System.ComponentModel.Description("163 (Aviones)")]
        Item163,
        
        [System.Xml.Serialization.XmlEnumAttribute("163.01")]
        [System.ComponentModel.Description("163.01 (Aviones)")]
        Item16301,
        
        [System.Xml.Serialization.XmlEnumAttribute("164")]
        [System.ComponentModel.Description("164 (Troqueles, moldes, matrices y herramental)")]
        Item164,
        
        [System.Xml.Serialization.XmlEnumAttribute("164.01")]
        [System.ComponentModel.Description("164.01 (Troqueles, moldes, matrices y herramental)")]
        Item16401,
        
        [System.Xml.Serialization.XmlEnumAttribute("165")]
        [System.ComponentModel.Description("165 (Equipo de comunicaciones telefononicas)")]
        Item165,
        
        [System.Xml.Serialization.XmlEnumAttribute("165.01")]
        [System.ComponentModel.Description("165.01 (Equipo de comunicaciones telefononicas)")]
        Item16501,
        
        [System.Xml.Serialization.XmlEnumAttribute("166")]
        [System.ComponentModel.Description("166 (Equipo de comunicacion satelital)")]
        Item166,
        
        [System.Xml.Serialization.XmlEnumAttribute("166.01")]
        [System.ComponentModel.Description("166.01 (Equipo de comunicacion satelital)")]
        Item16601,
        
        [System.Xml.Serialization.XmlEnumAttribute("167")]
        [System.ComponentModel.Description("167 (Equipo de adaptaciones para personas con capacidades diferentes)")]
        Item167,
        
        [System.Xml.Serialization.XmlEnumAttribute("167.01")]
        [System.ComponentModel.Description("167.01 (Equipo de adaptaciones para personas con capacidades diferentes)")]
        Item16701,
        
        [System.Xml.Serialization.XmlEnumAttribute("168")]
        [System.ComponentModel.Description("168 (Maquinaria y equipo de generacion de energia de fuentes renovables o de si" +
            "stemas de cogeneracion de electricidad eficiente)")]
        Item168,
        
        [System.Xml.Serialization.XmlEnumAttribute("168.01")]
        [System.ComponentModel.Description("168.01 (Maquinaria y equipo de generacion de energia de fuentes renovables o si" +
            "stemas de cogeneracion de electricidad eficiente)")]
        Item16801,
        
        [System.Xml.Serialization.XmlEnumAttribute("169")]
        [System.ComponentModel.Description("169 (Otra maquinaria y equipo)")]
        Item169,
        
        [System.Xml.Serialization.XmlEnumAttribute("169.01")]
        [System.ComponentModel.Description("169.01 (Otra maquinaria y equipo)")]
        Item16901,
        
        [System.Xml.Serialization.XmlEnumAttribute("170")]
        [System.ComponentModel.Description("170 (Adaptaciones y mejoras)")]
        Item170,
        
        [System.Xml.Serialization.XmlEnumAttribute("170.01")]
        [System.ComponentModel.Description("170.01 (Adaptaciones y mejoras)")]
        Item17001,
        
        [System.Xml.Serialization.XmlEnumAttribute("171")]
        [System.ComponentModel.Description("171 (Depreciacion acumulada de activos fijos)")]
        Item171,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.01")]
        [System.ComponentModel.Description("171.01 (Depreciacion acumulada de edificios)")]
        Item17101,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.02")]
        [System.ComponentModel.Description("171.02 (Depreciacion acumulada de maquinaria y equipo)")]
        Item17102,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.03")]
        [System.ComponentModel.Description("171.03 (Depreciacion acumulada de automoviles, autobuses, camiones de carga, t" +
            "ractocamiones, montacargas y remolques)")]
        Item17103,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.04")]
        [System.ComponentModel.Description("171.04 (Depreciacion acumulada de mobiliario y equipo de oficina)")]
        Item17104,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.05")]
        [System.ComponentModel.Description("171.05 (Depreciacion acumulada de equipo de computo)")]
        Item17105,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.06")]
        [System.ComponentModel.Description("171.06 (Depreciacion acumulada de equipo de comunicacion)")]
        Item17106,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.07")]
        [System.ComponentModel.Description("171.07 (Depreciacion acumulada de activos biologicos, vegetales y semovientes)" +
            "")]
        Item17107,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.08")]
        [System.ComponentModel.Description("171.08 (Depreciacion acumulada de otros activos fijos)")]
        Item17108,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.09")]
        [System.ComponentModel.Description("171.09 (Depreciacion acumulada de ferrocarriles)")]
        Item17109,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.10")]
        [System.ComponentModel.Description("171.10 (Depreciacion acumulada de embarcaciones)")]
        Item17110,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.11")]
        [System.ComponentModel.Description("171.11 (Depreciacion acumulada de aviones)")]
        Item17111,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.12")]
        [System.ComponentModel.Description("171.12 (Depreciacion acumulada de troqueles, moldes, matrices y herramental)")]
        Item17112,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.13")]
        [System.ComponentModel.Description("171.13 (Depreciacion acumulada de equipo de comunicaciones telefonicas)")]
        Item17113,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.14")]
        [System.ComponentModel.Description("171.14 (Depreciacion acumulada de equipo de comunicacion satelital)")]
        Item17114,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.15")]
        [System.ComponentModel.Description("171.15 (Depreciacion acumulada de equipo de adaptaciones para personas con capa" +
            "cidades diferentes)")]
        Item17115,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.16")]
        [System.ComponentModel.Description("171.16 (Depreciacion acumulada de maquinaria y equipo de generacion de energia " +
            "de fuentes renovables o de sistemas de cogeneracion de electricidad eficiente)")]
        Item17116,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.17")]
        [System.ComponentModel.Description("171.17 (Depreciacion acumulada de adaptaciones y mejoras)")]
        Item17117,
        
        [System.Xml.Serialization.XmlEnumAttribute("171.18")]
        [System.ComponentModel.Description("171.18 (Depreciacion acumulada de otra maquinaria y equipo)")]
        Item17118,
        
        [System.Xml.Serialization.XmlEnumAttribute("172")]
        [System.ComponentModel.Description("172 (Perdida por deterioro acumulado de activos fijos)")]
        Item172,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.01")]
        [System.ComponentModel.Description("172.01 (Perdida por deterioro acumulado de edificios)")]
        Item17201,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.02")]
        [System.ComponentModel.Description("172.02 (Perdida por deterioro acumulado de maquinaria y equipo)")]
        Item17202,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.03")]
        [System.ComponentModel.Description("172.03 (Perdida por deterioro acumulado de automoviles, autobuses, camiones de c" +
            "arga, tractocamiones, montacargas y remolques)")]
        Item17203,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.04")]
        [System.ComponentModel.Description("172.04 (Perdida por deterioro acumulado de mobiliario y equipo de oficina)")]
        Item17204,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.05")]
        [System.ComponentModel.Description("172.05 (Perdida por deterioro acumulado de equipo de computo)")]
        Item17205,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.06")]
        [System.ComponentModel.Description("172.06 (Pérdida por deterioro acumulado de equipo de comunicación)")]
        Item17206,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.07")]
        [System.ComponentModel.Description("172.07(Pérdida por deterioro acumulado de activos biológicos, vegetales y semov" +
            "ientes)")]
        Item17207,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.08")]
        [System.ComponentModel.Description("172.08 (Pérdida por deterioro acumulado de otros activos fijos)")]
        Item17208,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.09")]
        [System.ComponentModel.Description("172.09 (Pérdida por deterioro acumulado de ferrocarriles)")]
        Item17209,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.10")]
        [System.ComponentModel.Description("172.10 (Pérdida por deterioro acumulado de embarcaciones)")]
        Item17210,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.11")]
        [System.ComponentModel.Description("172.11 (Pérdida por deterioro acumulado de aviones)")]
        Item17211,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.12")]
        [System.ComponentModel.Description("172.12 (Pérdida por deterioro acumulado de troqueles, moldes, matrices y herram" +
            "ental)")]
        Item17212,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.13")]
        [System.ComponentModel.Description("172.13 (Pérdida por deterioro acumulado de equipo de comunicaciones telefónicas)" +
            "")]
        Item17213,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.14")]
        [System.ComponentModel.Description("172.14 (Pérdida por deterioro acumulado de equipo de comunicación satelital)")]
        Item17214,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.15")]
        [System.ComponentModel.Description("172.15 (Pérdida por deterioro acumulado de equipo de adaptaciones para personas" +
            " con capacidades diferentes)")]
        Item17215,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.16")]
        [System.ComponentModel.Description("172.16 (Pérdida por deterioro acumulado de maquinaria y equipo de generación de" +
            " energía de fuentes renovables o de sistemas de cogeneración de electricidad eficiente)")]
        Item17216,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.17")]
        [System.ComponentModel.Description("172.17 (Pérdida por deterioro acumulado de adaptaciones y mejoras)")]
        Item17217,
        
        [System.Xml.Serialization.XmlEnumAttribute("172.18")]
        [System.ComponentModel.Description("172.18 (Pérdida por deterioro acumulado de otra maquinaria y equipo)")]
        Item17218,
        
        [System.Xml.Serialization.XmlEnumAttribute("173")]
        [System.ComponentModel.Description("173 (Gastos diferidos)")]
        Item173,
        
        [System.Xml.Serialization.XmlEnumAttribute("173.01")]
        [System.ComponentModel.Description("173.01 (Gastos diferidos)")]
        Item17301,
        
        [System.Xml.Serialization.XmlEnumAttribute("174")]
        [System.ComponentModel.Description("174 (Gastos pre operativos)")]
        Item174,
        
        [System.Xml.Serialization.XmlEnumAttribute("174.01")]
        [System.ComponentModel.Description("174.01 (Gastos pre operativos)")]
        Item17401,
        
        [System.Xml.Serialization.XmlEnumAttribute("175")]
        [System.ComponentModel.Description("175 (Regalías, asistencia técnica y otros gastos diferidos)")]
        Item175,
        
        [System.Xml.Serialization.XmlEnumAttribute("175.01")]
        [System.ComponentModel.Description("175.01 (Regalías, asistencia técnica y otros gastos diferidos)")]
        Item17501,
        
        [System.Xml.Serialization.XmlEnumAttribute("176")]
        [System.ComponentModel.Description("176 (Activos intangibles)")]
        Item176,
        
        [System.Xml.Serialization.XmlEnumAttribute("176.01")]
        [System.ComponentModel.Description("176.01 (Activos intangibles)")]
        Item17601,
        
        [System.Xml.Serialization.XmlEnumAttribute("177")]
        [System.ComponentModel.Description("177 (Gastos de organización)")]
        Item177,
        
        [System.Xml.Serialization.XmlEnumAttribute("177.01")]
        [System.ComponentModel.Description("177.01 (Gastos de organización)")]
        Item17701,
        
        [System.Xml.Serialization.XmlEnumAttribute("178")]
        [System.ComponentModel.Description("178 (Investigación y desarrollo de mercado)")]
        Item178,
        
        [System.Xml.Serialization.XmlEnumAttribute("178.01")]
        [System.ComponentModel.Description("178.01 (Investigación y desarrollo de mercado)")]
        Item17801,
        
        [System.Xml.Serialization.XmlEnumAttribute("179")]
        [System.ComponentModel.Description("179 (Marcas y patentes)")]
        Item179,
        
        [System.Xml.Serialization.XmlEnumAttribute("179.01")]
        [System.ComponentModel.Description("179.01 (Marcas y patentes)")]
        Item17901,
        
        [System.Xml.Serialization.XmlEnumAttribute("180")]
        [System.ComponentModel.Description("180 (Crédito mercantil)")]
        Item180,
        
        [System.Xml.Serialization.XmlEnumAttribute("180.01")]
        [System.ComponentModel.Description("180.01 (Crédito mercantil)")]
        Item18001,
        
        [System.Xml.Serialization.XmlEnumAttribute("181")]
        [System.ComponentModel.Description("181 (Gastos de instalación)")]
        Item181,
        
        [System.Xml.Serialization.XmlEnumAttribute("181.01")]
        [System.ComponentModel.Description("181.01 (Gastos de instalación)")]
        Item18101,
        
        [System.Xml.Serialization.XmlEnumAttribute("182")]
        [System.ComponentModel.Description("182 (Otros activos diferidos)")]
        Item182,
        
        [System.Xml.Serialization.XmlEnumAttribute("182.01")]
        [System.ComponentModel.Description("182.01 (Otros activos diferidos)")]
        Item18201,
        
        [System.Xml.Serialization.XmlEnumAttribute("183")]
        [System.ComponentModel.Description("183 (Amortización acumulada de activos diferidos)")]
        Item183,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.01")]
        [System.ComponentModel.Description("183.01 (Amortización acumulada de gastos diferidos)")]
        Item18301,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.02")]
        [System.ComponentModel.Description("183.02 (Amortización acumulada de gastos pre operativos)")]
        Item18302,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.03")]
        [System.ComponentModel.Description("183.03 (Amortización acumulada de regalías, asistencia técnica y otros gastos d" +
            "iferidos)")]
        Item18303,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.04")]
        [System.ComponentModel.Description("183.04 (Amortización acumulada de activos intangibles)")]
        Item18304,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.05")]
        [System.ComponentModel.Description("183.05 (Amortización acumulada de gastos de organización)")]
        Item18305,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.06")]
        [System.ComponentModel.Description("183.06 (Amortización acumulada de investigación y desarrollo de mercado)")]
        Item18306,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.07")]
        [System.ComponentModel.Description("183.07 (Amortización acumulada de marcas y patentes)")]
        Item18307,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.08")]
        [System.ComponentModel.Description("183.08 (Amortización acumulada de crédito mercantil)")]
        Item18308,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.09")]
        [System.ComponentModel.Description("183.09 (Amortización acumulada de gastos de instalación)")]
        Item18309,
        
        [System.Xml.Serialization.XmlEnumAttribute("183.10")]
        [System.ComponentModel.Description("183.10 (Amortización acumulada de otros activos diferidos)")]
        Item18310,
        
        [System.Xml.Serialization.XmlEnumAttribute("184")]
        [System.ComponentModel.Description("184 (Depósitos en garantía)")]
        Item184,
        
        [System.Xml.Serialization.XmlEnumAttribute("184.01")]
        [System.ComponentModel.Description("184.01 (Depósitos de fianzas)")]
        Item18401,
        
        [System.Xml.Serialization.XmlEnumAttribute("184.02")]
        [System.ComponentModel.Description("184.02 (Depósitos de arrendamiento de bienes inmuebles)")]
        Item18402,
        
        [System.Xml.Serialization.XmlEnumAttribute("184.03")]
        [System.ComponentModel.Description("184.03 (Otros depósitos en garantía)")]
        Item18403,
        
        [System.Xml.Serialization.XmlEnumAttribute("185")]
        [System.ComponentModel.Description("185 (Impuestos diferidos)")]
        Item185,
        
        [System.Xml.Serialization.XmlEnumAttribute("185.01")]
        [System.ComponentModel.Description("185.01 (Impuestos diferidos ISR)")]
        Item18501,
        
        [System.Xml.Serialization.XmlEnumAttribute("186")]
        [System.ComponentModel.Description("186 (Cuentas y documentos por cobrar a largo plazo)")]
        Item186,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.01")]
        [System.ComponentModel.Description("186.01 (Cuentas y documentos por cobrar a largo plazo nacional)")]
        Item18601,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.02")]
        [System.ComponentModel.Description("186.02 (Cuentas y documentos por cobrar a largo plazo extranjero)")]
        Item18602,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.03")]
        [System.ComponentModel.Description("186.03 (Cuentas y documentos por cobrar a largo plazo nacional parte relacionad" +
            "a)")]
        Item18603,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.04")]
        [System.ComponentModel.Description("186.04 (Cuentas y documentos por cobrar a largo plazo extranjero parte relacio" +
            "nada)")]
        Item18604,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.05")]
        [System.ComponentModel.Description("186.05 (Intereses por cobrar a largo plazo nacional)")]
        Item18605,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.06")]
        [System.ComponentModel.Description("186.06 (Intereses por cobrar a largo plazo extranjero)")]
        Item18606,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.07")]
        [System.ComponentModel.Description("186.07 (Intereses por cobrar a largo plazo nacional parte relacionada)")]
        Item18607,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.08")]
        [System.ComponentModel.Description("186.08 (Intereses por cobrar a largo plazo extranjero parte relacionada)")]
        Item18608,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.09")]
        [System.ComponentModel.Description("186.09 (Otras cuentas y documentos por cobrar a largo plazo)")]
        Item18609,
        
        [System.Xml.Serialization.XmlEnumAttribute("186.10")]
        [System.ComponentModel.Description("186.10 (Otras cuentas y documentos por cobrar a largo plazo parte relacionada)" +
            "")]
        Item18610,
        
        [System.Xml.Serialization.XmlEnumAttribute("187")]
        [System.ComponentModel.Description("187 (Participación de los trabajadores en las utilidades diferidas)")]
        Item187,
        
        [System.Xml.Serialization.XmlEnumAttribute("187.01")]
        [System.ComponentModel.Description("187.01 (Participación de los trabajadores en las utilidades diferidas)")]
        Item18701,
        
        [System.Xml.Serialization.XmlEnumAttribute("188")]
        [System.ComponentModel.Description("188 (Inversiones permanentes en acciones)")]
        Item188,
        
        [System.Xml.Serialization.XmlEnumAttribute("188.01")]
        [System.ComponentModel.Description("188.01 (Inversiones a largo plazo en subsidiarias)")]
        Item18801,
        
        [System.Xml.Serialization.XmlEnumAttribute("188.02")]
        [System.ComponentModel.Description("188.02 (Inversiones a largo plazo en asociadas)")]
        Item18802,
        
        [System.Xml.Serialization.XmlEnumAttribute("188.03")]
        [System.ComponentModel.Description("188.03 (Otras inversiones permanentes en acciones)")]
        Item18803,
        
        [System.Xml.Serialization.XmlEnumAttribute("189")]
        [System.ComponentModel.Description("189 (Estimación por deterioro de inversiones permanentes en acciones)")]
        Item189,
        
        [System.Xml.Serialization.XmlEnumAttribute("189.01")]
        [System.ComponentModel.Description("189.01 (Estimación por deterioro de inversiones permanentes en acciones)")]
        Item18901,
        
        [System.Xml.Serialization.XmlEnumAttribute("190")]
        [System.ComponentModel.Description("190 (Otros instrumentos financieros)")]
        Item190,
        
        [System.Xml.Serialization.XmlEnumAttribute("190.01")]
        [System.ComponentModel.Description("190.01 (Otros instrumentos financieros)")]
        Item19001,
        
        [System.Xml.Serialization.XmlEnumAttribute("191")]
        [System.ComponentModel.Description("191 (Otros activos a largo plazo)")]
        Item191,
        
        [System.Xml.Serialization.XmlEnumAttribute("191.01")]
        [System.ComponentModel.Description("191.01 (Otros activos a largo plazo)")]
        Item19101,
        
        [System.Xml.Serialization.XmlEnumAttribute("200")]
        [System.ComponentModel.Description("200 (Pasivo)")]
        Item200,
        
        [System.Xml.Serialization.XmlEnumAttribute("200.01")]
        [System.ComponentModel.Description("200.01 (Pasivo a corto plazo)")]
        Item20001,
        
        [System.Xml.Serialization.XmlEnumAttribute("201")]
        [System.ComponentModel.Description("201 (Proveedores)")]
        Item201,
        
        [System.Xml.Serialization.XmlEnumAttribute("201.01")]
        [System.ComponentModel.Description("201.01 (Proveedores nacionales)")]
        Item20101,
        
        [System.Xml.Serialization.XmlEnumAttribute("201.02")]
        [System.ComponentModel.Description("201.02 (Proveedores extranjeros)")]
        Item20102,
        
        [System.Xml.Serialization.XmlEnumAttribute("201.03")]
        [System.ComponentModel.Description("201.03 (Proveedores nacionales parte relacionada)")]
        Item20103,
        
        [System.Xml.Serialization.XmlEnumAttribute("201.04")]
        [System.ComponentModel.Description("201.04 (Proveedores extranjeros parte relacionada)")]
        Item20104,
        
        [System.Xml.Serialization.XmlEnumAttribute("202")]
        [System.ComponentModel.Description("202 (Cuentas por pagar a corto plazo)")]
        Item202,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.01")]
        [System.ComponentModel.Description("202.01 (Documentos por pagar bancario y financiero nacional)")]
        Item20201,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.02")]
        [System.ComponentModel.Description("202.02 (Documentos por pagar bancario y financiero extranjero)")]
        Item20202,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.03")]
        [System.ComponentModel.Description("202.03 (Documentos y cuentas por pagar a corto plazo nacional)")]
        Item20203,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.04")]
        [System.ComponentModel.Description("202.04 (Documentos y cuentas por pagar a corto plazo extranjero)")]
        Item20204,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.05")]
        [System.ComponentModel.Description("202.05 (Documentos y cuentas por pagar a corto plazo nacional parte relacionada" +
            ")")]
        Item20205,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.06")]
        [System.ComponentModel.Description("202.06 (Documentos y cuentas por pagar a corto plazo extranjero parte relaciona" +
            "da)")]
        Item20206,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.07")]
        [System.ComponentModel.Description("202.07 (Intereses por pagar a corto plazo nacional)")]
        Item20207,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.08")]
        [System.ComponentModel.Description("202.08 (Intereses por pagar a corto plazo extranjero)")]
        Item20208,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.09")]
        [System.ComponentModel.Description("202.09 (Intereses por pagar a corto plazo nacional parte relacionada)")]
        Item20209,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.10")]
        [System.ComponentModel.Description("202.10 (Intereses por pagar a corto plazo extranjero parte relacionada)")]
        Item20210,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.11")]
        [System.ComponentModel.Description("202.11 (Dividendo por pagar nacional)")]
        Item20211,
        
        [System.Xml.Serialization.XmlEnumAttribute("202.12")]
        [System.ComponentModel.Description("202.12 (Dividendo por pagar extranjero)")]
        Item20212,
        
        [System.Xml.Serialization.XmlEnumAttribute("203")]
        [System.ComponentModel.Description("203 (Cobros anticipados a corto plazo)")]
        Item203,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.01")]
        [System.ComponentModel.Description("203.01 (Rentas cobradas por anticipado a corto plazo nacional)")]
        Item20301,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.02")]
        [System.ComponentModel.Description("203.02 (Rentas cobradas por anticipado a corto plazo extranjero)")]
        Item20302,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.03")]
        [System.ComponentModel.Description("203.03 (Rentas cobradas por anticipado a corto plazo nacional parte relacionada" +
            ")")]
        Item20303,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.04")]
        [System.ComponentModel.Description("203.04 (Rentas cobradas por anticipado a corto plazo extranjero parte relaciona" +
            "da)")]
        Item20304,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.05")]
        [System.ComponentModel.Description("203.05 (Intereses cobrados por anticipado a corto plazo nacional)")]
        Item20305,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.06")]
        [System.ComponentModel.Description("203.06 (Intereses cobrados por anticipado a corto plazo extranjero)")]
        Item20306,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.07")]
        [System.ComponentModel.Description("203.07 (Intereses cobrados por anticipado a corto plazo nacional parte relacion" +
            "ada)")]
        Item20307,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.08")]
        [System.ComponentModel.Description("203.08 (Intereses cobrados por anticipado a corto plazo extranjero parte relaci" +
            "onada)")]
        Item20308,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.09")]
        [System.ComponentModel.Description("203.09 (Factoraje financiero cobrados por anticipado a corto plazo nacional)")]
        Item20309,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.10")]
        [System.ComponentModel.Description("203.10 (Factoraje financiero cobrados por anticipado a corto plazo extranjero)")]
        Item20310,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.11")]
        [System.ComponentModel.Description("203.11 (Factoraje financiero cobrados por anticipado a corto plazo nacional part" +
            "e relacionada)")]
        Item20311,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.12")]
        [System.ComponentModel.Description("203.12 (Factoraje financiero cobrados por anticipado a corto plazo extranjero p" +
            "arte relacionada)")]
        Item20312,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.13")]
        [System.ComponentModel.Description("203.13 (Arrendamiento financiero cobrados por anticipado a corto plazo nacional)" +
            "")]
        Item20313,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.14")]
        [System.ComponentModel.Description("203.14 (Arrendamiento financiero cobrados por anticipado a corto plazo extranje" +
            "ro)")]
        Item20314,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.15")]
        [System.ComponentModel.Description("203.15 (Arrendamiento financiero cobrados por anticipado a corto plazo nacional " +
            "parte relacionada)")]
        Item20315,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.16")]
        [System.ComponentModel.Description("203.16 (Arrendamiento financiero cobrados por anticipado a corto plazo extranje" +
            "ro parte relacionada)")]
        Item20316,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.17")]
        [System.ComponentModel.Description("203.17 (Derechos fiduciarios)")]
        Item20317,
        
        [System.Xml.Serialization.XmlEnumAttribute("203.18")]
        [System.ComponentModel.Description("203.18 (Otros cobros anticipados)")]
        Item20318,
        
        [System.Xml.Serialization.XmlEnumAttribute("204")]
        [System.ComponentModel.Description("204 (Instrumentos financieros a corto plazo)")]
        Item204,
        
        [System.Xml.Serialization.XmlEnumAttribute("204.01")]
        [System.ComponentModel.Description("204.01 (Instrumentos financieros a corto plazo)")]
        Item20401,
        
        [System.Xml.Serialization.XmlEnumAttribute("205")]
        [System.ComponentModel.Description("205 (Acreedores diversos a corto plazo)")]
        Item205,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.01")]
        [System.ComponentModel.Description("205.01 (Socios, accionistas o representante legal)")]
        Item20501,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.02")]
        [System.ComponentModel.Description("205.02 (Acreedores diversos a corto plazo nacional)")]
        Item20502,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.03")]
        [System.ComponentModel.Description("205.03 (Acreedores diversos a corto plazo extranjero)")]
        Item20503,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.04")]
        [System.ComponentModel.Description("205.04 (Acreedores diversos a corto plazo nacional parte relacionada)")]
        Item20504,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.05")]
        [System.ComponentModel.Description("205.05 (Acreedores diversos a corto plazo extranjero parte relacionada)")]
        Item20505,
        
        [System.Xml.Serialization.XmlEnumAttribute("205.06")]
        [System.ComponentModel.Description("205.06 (Otros acreedores diversos a corto plazo)")]
        Item20506,
        
        [System.Xml.Serialization.XmlEnumAttribute("206")]
        [System.ComponentModel.Description("206 (Anticipo de cliente)")]
        Item206,
        
        [System.Xml.Serialization.XmlEnumAttribute("206.01")]
        [System.ComponentModel.Description("206.01 (Anticipo de cliente nacional)")]
        Item20601,
        
        [System.Xml.Serialization.XmlEnumAttribute("206.02")]
        [System.ComponentModel.Description("206.02 (Anticipo de cliente extranjero)")]
        Item20602,
        
        [System.Xml.Serialization.XmlEnumAttribute("206.03")]
        [System.ComponentModel.Description("206.03 (Anticipo de cliente nacional parte relacionada)")]
        Item20603,
        
        [System.Xml.Serialization.XmlEnumAttribute("206.04")]
        [System.ComponentModel.Description("206.04 (Anticipo de cliente extranjero parte relacionada)")]
        Item20604,
        
        [System.Xml.Serialization.XmlEnumAttribute("206.05")]
        [System.ComponentModel.Description("206.05 (Otros anticipos de clientes)")]
        Item20605,
        
        [System.Xml.Serialization.XmlEnumAttribute("207")]
        [System.ComponentModel.Description("207 (Impuestos trasladados)")]
        Item207,
        
        [System.Xml.Serialization.XmlEnumAttribute("207.01")]
        [System.ComponentModel.Description("207.01 (IVA trasladado)")]
        Item20701,
        
        [System.Xml.Serialization.XmlEnumAttribute("207.02")]
        [System.ComponentModel.Description("207.02 (IEPS trasladado)")]
        Item20702,
        
        [System.Xml.Serialization.XmlEnumAttribute("208")]
        [System.ComponentModel.Description("208 (Impuestos trasladados cobrados)")]
        Item208,
        
        [System.Xml.Serialization.XmlEnumAttribute("208.01")]
        [System.ComponentModel.Description("208.01 (IVA trasladado cobrado)")]
        Item20801,
        
        [System.Xml.Serialization.XmlEnumAttribute("208.02")]
        [System.ComponentModel.Description("208.02 (IEPS trasladado cobrado)")]
        Item20802,
        
        [System.Xml.Serialization.XmlEnumAttribute("209")]
        [System.ComponentModel.Description("209 (Impuestos trasladados no cobrados)")]
        Item209,
        
        [System.Xml.Serialization.XmlEnumAttribute("209.01")]
        [System.ComponentModel.Description("209.01 (IVA trasladado no cobrado)")]
        Item20901,
        
        [System.Xml.Serialization.XmlEnumAttribute("209.02")]
        [System.ComponentModel.Description("209.02 (IEPS trasladado no cobrado)")]
        Item20902,
        
        [System.Xml.Serialization.XmlEnumAttribute("210")]
        [System.ComponentModel.Description("210 (Provisión de sueldos y salarios por pagar)")]
        Item210,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.01")]
        [System.ComponentModel.Description("210.01 (Provisión de sueldos y salarios por pagar)")]
        Item21001,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.02")]
        [System.ComponentModel.Description("210.02 (Provisión de vacaciones por pagar)")]
        Item21002,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.03")]
        [System.ComponentModel.Description("210.03 (Provisión de aguinaldo por pagar)")]
        Item21003,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.04")]
        [System.ComponentModel.Description("210.04 (Provisión de fondo de ahorro por pagar)")]
        Item21004,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.05")]
        [System.ComponentModel.Description("210.05 (Provisión de asimilados a salarios por pagar)")]
        Item21005,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.06")]
        [System.ComponentModel.Description("210.06 (Provisión de anticipos o remanentes por distribuir)")]
        Item21006,
        
        [System.Xml.Serialization.XmlEnumAttribute("210.07")]
        [System.ComponentModel.Description("210.07 (Provisión de otros sueldos y salarios por pagar)")]
        Item21007,
        
        [System.Xml.Serialization.XmlEnumAttribute("211")]
        [System.ComponentModel.Description("211 (Provisión de contribuciones de seguridad social por pagar)")]
        Item211,
        
        [System.Xml.Serialization.XmlEnumAttribute("211.01")]
        [System.ComponentModel.Description("211.01 (Provisión de IMSS patronal por pagar)")]
        Item21101,
        
        [System.Xml.Serialization.XmlEnumAttribute("211.02")]
        [System.ComponentModel.Description("211.02 (Provisión de SAR por pagar)")]
        Item21102,
        
        [System.Xml.Serialization.XmlEnumAttribute("211.03")]
        [System.ComponentModel.Description("211.03 (Provisión de infonavit por pagar)")]
        Item21103,
        
        [System.Xml.Serialization.XmlEnumAttribute("212")]
        [System.ComponentModel.Description("212 (Provisión de impuesto estatal sobre nómina por pagar)")]
        Item212,
        
        [System.Xml.Serialization.XmlEnumAttribute("212.01")]
        [System.ComponentModel.Description("212.01 (Provisión de impuesto estatal sobre nómina por pagar)")]
        Item21201,
        
        [System.Xml.Serialization.XmlEnumAttribute("213")]
        [System.ComponentModel.Description("213 (Impuestos y derechos por pagar)")]
        Item213,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.01")]
        [System.ComponentModel.Description("213.01 (IVA por pagar)")]
        Item21301,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.02")]
        [System.ComponentModel.Description("213.02 (IEPS por pagar)")]
        Item21302,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.03")]
        [System.ComponentModel.Description("213.03 (ISR por pagar)")]
        Item21303,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.04")]
        [System.ComponentModel.Description("213.04 (Impuesto estatal sobre nómina por pagar)")]
        Item21304,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.05")]
        [System.ComponentModel.Description("213.05 (Impuesto estatal y municipal por pagar)")]
        Item21305,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.06")]
        [System.ComponentModel.Description("213.06 (Derechos por pagar)")]
        Item21306,
        
        [System.Xml.Serialization.XmlEnumAttribute("213.07")]
        [System.ComponentModel.Description("213.07 (Otros impuestos por pagar)")]
        Item21307,
        
        [System.Xml.Serialization.XmlEnumAttribute("214")]
        [System.ComponentModel.Description("214 (Dividendos por pagar)")]
        Item214,
        
        [System.Xml.Serialization.XmlEnumAttribute("214.01")]
        [System.ComponentModel.Description("214.01 (Dividendos por pagar)")]
        Item21401,
        
        [System.Xml.Serialization.XmlEnumAttribute("215")]
        [System.ComponentModel.Description("215 (PTU por pagar)")]
        Item215,
        
        [System.Xml.Serialization.XmlEnumAttribute("215.01")]
        [System.ComponentModel.Description("215.01 (PTU por pagar)")]
        Item21501,
        
        [System.Xml.Serialization.XmlEnumAttribute("215.02")]
        [System.ComponentModel.Description("215.02 (PTU por pagar de ejercicios anteriores)")]
        Item21502,
        
        [System.Xml.Serialization.XmlEnumAttribute("215.03")]
        [System.ComponentModel.Description("215.03 (Provisión de PTU por pagar)")]
        Item21503,
        
        [System.Xml.Serialization.XmlEnumAttribute("216")]
        [System.ComponentModel.Description("216 (Impuestos retenidos)")]
        Item216,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.01")]
        [System.ComponentModel.Description("216.01 (Impuestos retenidos de ISR por sueldos y salarios)")]
        Item21601,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.02")]
        [System.ComponentModel.Description("216.02 (Impuestos retenidos de ISR por asimilados a salarios)")]
        Item21602,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.03")]
        [System.ComponentModel.Description("216.03 (Impuestos retenidos de ISR por arrendamiento)")]
        Item21603,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.04")]
        [System.ComponentModel.Description("216.04 (Impuestos retenidos de ISR por servicios profesionales)")]
        Item21604,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.05")]
        [System.ComponentModel.Description("216.05 (Impuestos retenidos de ISR por dividendos)")]
        Item21605,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.06")]
        [System.ComponentModel.Description("216.06 (Impuestos retenidos de ISR por intereses)")]
        Item21606,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.07")]
        [System.ComponentModel.Description("216.07 (Impuestos retenidos de ISR por pagos al extranjero)")]
        Item21607,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.08")]
        [System.ComponentModel.Description("216.08 (Impuestos retenidos de ISR por venta de acciones)")]
        Item21608,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.09")]
        [System.ComponentModel.Description("216.09 (Impuestos retenidos de ISR por venta de partes sociales)")]
        Item21609,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.10")]
        [System.ComponentModel.Description("216.10 (Impuestos retenidos de IVA)")]
        Item21610,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.11")]
        [System.ComponentModel.Description("216.11 (Retenciones de IMSS a los trabajadores)")]
        Item21611,
        
        [System.Xml.Serialization.XmlEnumAttribute("216.12")]
        [System.ComponentModel.Description("216.12 (Otras impuestos retenidos)")]
        Item21612,
        
        [System.Xml.Serialization.XmlEnumAttribute("217")]
        [System.ComponentModel.Description("217 (Pagos realizados por cuenta de terceros)")]
        Item217,
        
        [System.Xml.Serialization.XmlEnumAttribute("217.01")]
        [System.ComponentModel.Description("217.01 (Pagos realizados por cuenta de terceros)")]
        Item21701,
        
        [System.Xml.Serialization.XmlEnumAttribute("218")]
        [System.ComponentModel.Description("218 (Otros pasivos a corto plazo)")]
        Item218,
        
        [System.Xml.Serialization.XmlEnumAttribute("218.01")]
        [System.ComponentModel.Description("218.01 (Otros pasivos a corto plazo)")]
        Item21801,
        
        [System.Xml.Serialization.XmlEnumAttribute("200.02")]
        [System.ComponentModel.Description("200.02 (Pasivo a largo plazo)")]
        Item20002,
        
        [System.Xml.Serialization.XmlEnumAttribute("251")]
        [System.ComponentModel.Description("251 (Acreedores diversos a largo plazo)")]
        Item251,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.01")]
        [System.ComponentModel.Description("251.01 (Socios, accionistas o representante legal)")]
        Item25101,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.02")]
        [System.ComponentModel.Description("251.02 (Acreedores diversos a largo plazo nacional)")]
        Item25102,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.03")]
        [System.ComponentModel.Description("251.03 (Acreedores diversos a largo plazo extranjero)")]
        Item25103,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.04")]
        [System.ComponentModel.Description("251.04 (Acreedores diversos a largo plazo nacional parte relacionada)")]
        Item25104,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.05")]
        [System.ComponentModel.Description("251.05 (Acreedores diversos a largo plazo extranjero parte relacionada)")]
        Item25105,
        
        [System.Xml.Serialization.XmlEnumAttribute("251.06")]
        [System.ComponentModel.Description("251.06 (Otros acreedores diversos a largo plazo)")]
        Item25106,
        
        [System.Xml.Serialization.XmlEnumAttribute("252")]
        [System.ComponentModel.Description("252 (Cuentas por pagar a largo plazo)")]
        Item252,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.01")]
        [System.ComponentModel.Description("252.01 (Documentos bancarios y financieros por pagar a largo plazo nacional)")]
        Item25201,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.02")]
        [System.ComponentModel.Description("252.02 (Documentos bancarios y financieros por pagar a largo plazo extranjero)")]
        Item25202,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.03")]
        [System.ComponentModel.Description("252.03 (Documentos y cuentas por pagar a largo plazo nacional)")]
        Item25203,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.04")]
        [System.ComponentModel.Description("252.04 (Documentos y cuentas por pagar a largo plazo extranjero)")]
        Item25204,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.05")]
        [System.ComponentModel.Description("252.05 (Documentos y cuentas por pagar a largo plazo nacional parte relacionada" +
            ")")]
        Item25205,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.06")]
        [System.ComponentModel.Description("252.06 (Documentos y cuentas por pagar a largo plazo extranjero parte relaciona" +
            "da)")]
        Item25206,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.07")]
        [System.ComponentModel.Description("252.07 (Hipotecas por pagar a largo plazo nacional)")]
        Item25207,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.08")]
        [System.ComponentModel.Description("252.08 (Hipotecas por pagar a largo plazo extranjero)")]
        Item25208,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.09")]
        [System.ComponentModel.Description("252.09 (Hipotecas por pagar a largo plazo nacional parte relacionada)")]
        Item25209,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.10")]
        [System.ComponentModel.Description("252.10 (Hipotecas por pagar a largo plazo extranjero parte relacionada)")]
        Item25210,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.11")]
        [System.ComponentModel.Description("252.11 (Intereses por pagar a largo plazo nacional)")]
        Item25211,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.12")]
        [System.ComponentModel.Description("252.12 (Intereses por pagar a largo plazo extranjero)")]
        Item25212,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.13")]
        [System.ComponentModel.Description("252.13 (Intereses por pagar a largo plazo nacional parte relacionada)")]
        Item25213,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.14")]
        [System.ComponentModel.Description("252.14 (Intereses por pagar a largo plazo extranjero parte relacionada)")]
        Item25214,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.15")]
        [System.ComponentModel.Description("252.15 (Dividendos por pagar nacionales)")]
        Item25215,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.16")]
        [System.ComponentModel.Description("252.16 (Dividendos por pagar extranjeros)")]
        Item25216,
        
        [System.Xml.Serialization.XmlEnumAttribute("252.17")]
        [System.ComponentModel.Description("252.17 (Otras cuentas y documentos por pagar a largo plazo)")]
        Item25217,
        
        [System.Xml.Serialization.XmlEnumAttribute("253")]
        [System.ComponentModel.Description("253 (Cobros anticipados a largo plazo)")]
        Item253,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.01")]
        [System.ComponentModel.Description("253.01 (Rentas cobradas por anticipado a largo plazo nacional)")]
        Item25301,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.02")]
        [System.ComponentModel.Description("253.02 (Rentas cobradas por anticipado a largo plazo extranjero)")]
        Item25302,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.03")]
        [System.ComponentModel.Description("253.03 (Rentas cobradas por anticipado a largo plazo nacional parte relacionada" +
            ")")]
        Item25303,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.04")]
        [System.ComponentModel.Description("253.04 (Rentas cobradas por anticipado a largo plazo extranjero parte relaciona" +
            "da)")]
        Item25304,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.05")]
        [System.ComponentModel.Description("253.05 (Intereses cobrados por anticipado a largo plazo nacional)")]
        Item25305,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.06")]
        [System.ComponentModel.Description("253.06 (Intereses cobrados por anticipado a largo plazo extranjero)")]
        Item25306,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.07")]
        [System.ComponentModel.Description("253.07 (Intereses cobrados por anticipado a largo plazo nacional parte relacion" +
            "ada)")]
        Item25307,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.08")]
        [System.ComponentModel.Description("253.08 (Intereses cobrados por anticipado a largo plazo extranjero parte relaci" +
            "onada)")]
        Item25308,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.09")]
        [System.ComponentModel.Description("253.09 (Factoraje financiero cobrados por anticipado a largo plazo nacional)")]
        Item25309,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.10")]
        [System.ComponentModel.Description("253.10 (Factoraje financiero cobrados por anticipado a largo plazo extranjero)")]
        Item25310,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.11")]
        [System.ComponentModel.Description("253.11 (Factoraje financiero cobrados por anticipado a largo plazo nacional part" +
            "e relacionada)")]
        Item25311,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.12")]
        [System.ComponentModel.Description("253.12 (Factoraje financiero cobrados por anticipado a largo plazo extranjero p" +
            "arte relacionada)")]
        Item25312,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.13")]
        [System.ComponentModel.Description("253.13 (Arrendamiento financiero cobrados por anticipado a largo plazo nacional" +
            ")")]
        Item25313,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.14")]
        [System.ComponentModel.Description("253.14 (Arrendamiento financiero cobrados por anticipado a largo plazo extranje" +
            "ro)")]
        Item25314,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.15")]
        [System.ComponentModel.Description("253.15 (Arrendamiento financiero cobrados por anticipado a largo plazo nacional " +
            "parte relacionada)")]
        Item25315,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.16")]
        [System.ComponentModel.Description("253.16 (Arrendamiento financiero cobrados por anticipado a largo plazo extranje" +
            "ro parte relacionada)")]
        Item25316,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.17")]
        [System.ComponentModel.Description("253.17 (Derechos fiduciarios)")]
        Item25317,
        
        [System.Xml.Serialization.XmlEnumAttribute("253.18")]
        [System.ComponentModel.Description("253.18 (Otros cobros anticipados)")]
        Item25318,
        
        [System.Xml.Serialization.XmlEnumAttribute("254")]
        [System.ComponentModel.Description("254 (Instrumentos financieros a largo plazo)")]
        Item254,
        
        [System.Xml.Serialization.XmlEnumAttribute("254.01")]
        [System.ComponentModel.Description("254.01 (Instrumentos financieros a largo plazo)")]
        Item25401,
        
        [System.Xml.Serialization.XmlEnumAttribute("255")]
        [System.ComponentModel.Description("255 (Pasivos por beneficios a los empleados a largo plazo)")]
        Item255,
        
        [System.Xml.Serialization.XmlEnumAttribute("255.01")]
        [System.ComponentModel.Description("255.01 (Pasivos por beneficios a los empleados a largo plazo)")]
        Item25501,
        
        [System.Xml.Serialization.XmlEnumAttribute("256")]
        [System.ComponentModel.Description("256 (Otros pasivos a largo plazo)")]
        Item256,
        
        [System.Xml.Serialization.XmlEnumAttribute("256.01")]
        [System.ComponentModel.Description("256.01 (Otros pasivos a largo plazo)")]
        Item25601,
        
        [System.Xml.Serialization.XmlEnumAttribute("257")]
        [System.ComponentModel.Description("257 (Participación de los trabajadores en las utilidades diferida)")]
        Item257,
        
        [System.Xml.Serialization.XmlEnumAttribute("257.01")]
        [System.ComponentModel.Description("257.01 (Participación de los trabajadores en las utilidades diferida)")]
        Item25701,
        
        [System.Xml.Serialization.XmlEnumAttribute("258")]
        [System.ComponentModel.Description("258 (Obligaciones contraídas de fideicomisos)")]
        Item258,
        
        [System.Xml.Serialization.XmlEnumAttribute("258.01")]
        [System.ComponentModel.Description("258.01 (Obligaciones contraídas de fideicomisos)")]
        Item25801,
        
        [System.Xml.Serialization.XmlEnumAttribute("259")]
        [System.ComponentModel.Description("259 (Impuestos diferidos)")]
        Item259,
        
        [System.Xml.Serialization.XmlEnumAttribute("259.01")]
        [System.ComponentModel.Description("259.01 (ISR diferido)")]
        Item25901,
        
        [System.Xml.Serialization.XmlEnumAttribute("259.02")]
        [System.ComponentModel.Description("259.02 (ISR por dividendo diferido)")]
        Item25902,
        
        [System.Xml.Serialization.XmlEnumAttribute("259.03")]
        [System.ComponentModel.Description("259.03 (Otros impuestos diferidos)")]
        Item25903,
        
        [System.Xml.Serialization.XmlEnumAttribute("260")]
        [System.ComponentModel.Description("260 (Pasivos diferidos)")]
        Item260,
        
        [System.Xml.Serialization.XmlEnumAttribute("260.01")]
        [System.ComponentModel.Description("260.01 (Pasivos diferidos)")]
        Item26001,
        
        [System.Xml.Serialization.XmlEnumAttribute("300")]
        [System.ComponentModel.Description("300 (Capital contable)")]
        Item300,
        
        [System.Xml.Serialization.XmlEnumAttribute("301")]
        [System.ComponentModel.Description("301 (Capital social)")]
        Item301,
        
        [System.Xml.Serialization.XmlEnumAttribute("301.01")]
        [System.ComponentModel.Description("301.01 (Capital fijo)")]
        Item30101,
        
        [System.Xml.Serialization.XmlEnumAttribute("301.02")]
        [System.ComponentModel.Description("301.02 (Capital variable)")]
        Item30102,
        
        [System.Xml.Serialization.XmlEnumAttribute("301.03")]
        [System.ComponentModel.Description("301.03 (Aportaciones para futuros aumentos de capital)")]
        Item30103,
        
        [System.Xml.Serialization.XmlEnumAttribute("301.04")]
        [System.ComponentModel.Description("301.04 (Prima en suscripción de acciones)")]
        Item30104,
        
        [System.Xml.Serialization.XmlEnumAttribute("301.05")]
        [System.ComponentModel.Description("301.05 (Prima en suscripción de partes sociales)")]
        Item30105,
        
        [System.Xml.Serialization.XmlEnumAttribute("302")]
        [System.ComponentModel.Description("302 (Patrimonio)")]
        Item302,
        
        [System.Xml.Serialization.XmlEnumAttribute("302.01")]
        [System.ComponentModel.Description("302.01 (Patrimonio)")]
        Item30201,
        
        [System.Xml.Serialization.XmlEnumAttribute("302.02")]
        [System.ComponentModel.Description("302.02 (Aportación patrimonial)")]
        Item30202,
        
        [System.Xml.Serialization.XmlEnumAttribute("302.03")]
        [System.ComponentModel.Description("302.03 (Déficit o remanente del ejercicio)")]
        Item30203,
        
        [System.Xml.Serialization.XmlEnumAttribute("303")]
        [System.ComponentModel.Description("303 (Reserva legal)")]
        Item303,
        
        [System.Xml.Serialization.XmlEnumAttribute("303.01")]
        [System.ComponentModel.Description("303.01 (Reserva legal)")]
        Item30301,
        
        [System.Xml.Serialization.XmlEnumAttribute("304")]
        [System.ComponentModel.Description("304 (Resultado de ejercicios anteriores)")]
        Item304,
        
        [System.Xml.Serialization.XmlEnumAttribute("304.01")]
        [System.ComponentModel.Description("304.01 (Utilidad de ejercicios anteriores)")]
        Item30401,
        
        [System.Xml.Serialization.XmlEnumAttribute("304.02")]
        [System.ComponentModel.Description("304.02 (Pérdida de ejercicios anteriores)")]
        Item30402,
        
        [System.Xml.Serialization.XmlEnumAttribute("304.03")]
        [System.ComponentModel.Description("304.03 (Resultado integral de ejercicios anteriores)")]
        Item30403,
        
        [System.Xml.Serialization.XmlEnumAttribute("304.04")]
        [System.ComponentModel.Description("304.04 (Déficit o remanente de ejercicio anteriores)")]
        Item30404,
        
        [System.Xml.Serialization.XmlEnumAttribute("305")]
        [System.ComponentModel.Description("305 (Resultado del ejercicio)")]
        Item305,
        
        [System.Xml.Serialization.XmlEnumAttribute("305.01")]
        [System.ComponentModel.Description("305.01 (Utilidad del ejercicio)")]
        Item30501,
        
        [System.Xml.Serialization.XmlEnumAttribute("305.02")]
        [System.ComponentModel.Description("305.02 (Pérdida del ejercicio)")]
        Item30502,
        
        [System.Xml.Serialization.XmlEnumAttribute("305.03")]
        [System.ComponentModel.Description("305.03 (Resultado integral)")]
        Item30503,
        
        [System.Xml.Serialization.XmlEnumAttribute("306")]
        [System.ComponentModel.Description("306 (Otras cuentas de capital)")]
        Item306,
        
        [System.Xml.Serialization.XmlEnumAttribute("306.01")]
        [System.ComponentModel.Description("306.01 (Otras cuentas de capital)")]
        Item30601,
        
        [System.Xml.Serialization.XmlEnumAttribute("400")]
        [System.ComponentModel.Description("400 (Ingresos)")]
        Item400,
        
        [System.Xml.Serialization.XmlEnumAttribute("401")]
        [System.ComponentModel.Description("401 (Ingresos)")]
        Item401,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.01")]
        [System.ComponentModel.Description("401.01 (Ventas y/o servicios gravados a la tasa general)")]
        Item40101,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.02")]
        [System.ComponentModel.Description("401.02 (Ventas y/o servicios gravados a la tasa general de contado)")]
        Item40102,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.03")]
        [System.ComponentModel.Description("401.03 (Ventas y/o servicios gravados a la tasa general a crédito)")]
        Item40103,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.04")]
        [System.ComponentModel.Description("401.04 (Ventas y/o servicios gravados al 0%)")]
        Item40104,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.05")]
        [System.ComponentModel.Description("401.05 (Ventas y/o servicios gravados al 0% de contado)")]
        Item40105,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.06")]
        [System.ComponentModel.Description("401.06 (Ventas y/o servicios gravados al 0% a crédito)")]
        Item40106,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.07")]
        [System.ComponentModel.Description("401.07 (Ventas y/o servicios exentos)")]
        Item40107,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.08")]
        [System.ComponentModel.Description("401.08 (Ventas y/o servicios exentos de contado)")]
        Item40108,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.09")]
        [System.ComponentModel.Description("401.09 (Ventas y/o servicios exentos a crédito)")]
        Item40109,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.10")]
        [System.ComponentModel.Description("401.10 (Ventas y/o servicios gravados a la tasa general nacionales partes relaci" +
            "onadas)")]
        Item40110,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.11")]
        [System.ComponentModel.Description("401.11 (Ventas y/o servicios gravados a la tasa general extranjeros partes rela" +
            "cionadas)")]
        Item40111,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.12")]
        [System.ComponentModel.Description("401.12 (Ventas y/o servicios gravados al 0% nacionales partes relacionadas)")]
        Item40112,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.13")]
        [System.ComponentModel.Description("401.13 (Ventas y/o servicios gravados al 0% extranjeros partes relacionadas)")]
        Item40113,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.14")]
        [System.ComponentModel.Description("401.14 (Ventas y/o servicios exentos nacionales partes relacionadas)")]
        Item40114,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.15")]
        [System.ComponentModel.Description("401.15 (Ventas y/o servicios exentos extranjeros partes relacionadas)")]
        Item40115,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.16")]
        [System.ComponentModel.Description("401.16 (Ingresos por servicios administrativos)")]
        Item40116,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.17")]
        [System.ComponentModel.Description("401.17 (Ingresos por servicios administrativos nacionales partes relacionadas)" +
            "")]
        Item40117,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.18")]
        [System.ComponentModel.Description("401.18 (Ingresos por servicios administrativos extranjeros partes relacionadas" +
            ")")]
        Item40118,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.19")]
        [System.ComponentModel.Description("401.19 (Ingresos por servicios profesionales)")]
        Item40119,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.20")]
        [System.ComponentModel.Description("401.20 (Ingresos por servicios profesionales nacionales partes relacionadas)")]
        Item40120,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.21")]
        [System.ComponentModel.Description("401.21 (Ingresos por servicios profesionales extranjeros partes relacionadas)")]
        Item40121,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.22")]
        [System.ComponentModel.Description("401.22 (Ingresos por arrendamiento)")]
        Item40122,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.23")]
        [System.ComponentModel.Description("401.23 (Ingresos por arrendamiento nacionales partes relacionadas)")]
        Item40123,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.24")]
        [System.ComponentModel.Description("401.24 (Ingresos por arrendamiento extranjeros partes relacionadas)")]
        Item40124,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.25")]
        [System.ComponentModel.Description("401.25 (Ingresos por exportación)")]
        Item40125,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.26")]
        [System.ComponentModel.Description("401.26 (Ingresos por comisiones)")]
        Item40126,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.27")]
        [System.ComponentModel.Description("401.27 (Ingresos por maquila)")]
        Item40127,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.28")]
        [System.ComponentModel.Description("401.28 (Ingresos por coordinados)")]
        Item40128,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.29")]
        [System.ComponentModel.Description("401.29 (Ingresos por regalías)")]
        Item40129,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.30")]
        [System.ComponentModel.Description("401.30 (Ingresos por asistencia técnica)")]
        Item40130,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.31")]
        [System.ComponentModel.Description("401.31 (Ingresos por donativos)")]
        Item40131,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.32")]
        [System.ComponentModel.Description("401.32 (Ingresos por intereses (actividad propia))")]
        Item40132,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.33")]
        [System.ComponentModel.Description("401.33 (Ingresos de copropiedad)")]
        Item40133,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.34")]
        [System.ComponentModel.Description("401.34 (Ingresos por fideicomisos)")]
        Item40134,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.35")]
        [System.ComponentModel.Description("401.35 (Ingresos por factoraje financiero)")]
        Item40135,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.36")]
        [System.ComponentModel.Description("401.36 (Ingresos por arrendamiento financiero)")]
        Item40136,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.37")]
        [System.ComponentModel.Description("401.37 (Ingresos de extranjeros con establecimiento en el país)")]
        Item40137,
        
        [System.Xml.Serialization.XmlEnumAttribute("401.38")]
        [System.ComponentModel.Description("401.38 (Otros ingresos propios)")]
        Item40138,
        
        [System.Xml.Serialization.XmlEnumAttribute("402")]
        [System.ComponentModel.Description("402 (Devoluciones, descuentos o bonificaciones sobre ingresos)")]
        Item402,
        
        [System.Xml.Serialization.XmlEnumAttribute("402.01")]
        [System.ComponentModel.Description("402.01 (Devoluciones, descuentos o bonificaciones sobre ventas y/o servicios a l" +
            "a tasa general)")]
        Item40201,
        
        [System.Xml.Serialization.XmlEnumAttribute("402.02")]
        [System.ComponentModel.Description("402.02 (Devoluciones, descuentos o bonificaciones sobre ventas y/o servicios al" +
            " 0%)")]
        Item40202,
        
        [System.Xml.Serialization.XmlEnumAttribute("402.03")]
        [System.ComponentModel.Description("402.03 (Devoluciones, descuentos o bonificaciones sobre ventas y/o servicios ex" +
            "entos)")]
        Item40203,
        
        [System.Xml.Serialization.XmlEnumAttribute("402.04")]
        [System.ComponentModel.Description("402.04 (Devoluciones, descuentos o bonificaciones de otros ingresos)")]
        Item40204,
        
        [System.Xml.Serialization.XmlEnumAttribute("403")]
        [System.ComponentModel.Description("403 (Otros ingresos)")]
        Item403,
        
        [System.Xml.Serialization.XmlEnumAttribute("403.01")]
        [System.ComponentModel.Description("403.01 (Otros Ingresos)")]
        Item40301,
        
        [System.Xml.Serialization.XmlEnumAttribute("403.02")]
        [System.ComponentModel.Description("403.02 (Otros ingresos nacionales parte relacionada)")]
        Item40302,
        
        [System.Xml.Serialization.XmlEnumAttribute("403.03")]
        [System.ComponentModel.Description("403.03 (Otros ingresos extranjeros parte relacionada)")]
        Item40303,
        
        [System.Xml.Serialization.XmlEnumAttribute("403.04")]
        [System.ComponentModel.Description("403.04 (Ingresos por operaciones discontinuas)")]
        Item40304,
        
        [System.Xml.Serialization.XmlEnumAttribute("403.05")]
        [System.ComponentModel.Description("403.05 (Ingresos por condonación de adeudo)")]
        Item40305,
        
        [System.Xml.Serialization.XmlEnumAttribute("500")]
        [System.ComponentModel.Description("500 (Costos)")]
        Item500,
        
        [System.Xml.Serialization.XmlEnumAttribute("501")]
        [System.ComponentModel.Description("501 (Costo de venta y/o servicio)")]
        Item501,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.01")]
        [System.ComponentModel.Description("501.01 (Costo de venta)")]
        Item50101,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.02")]
        [System.ComponentModel.Description("501.02 (Costo de servicios (Mano de obra))")]
        Item50102,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.03")]
        [System.ComponentModel.Description("501.03 (Materia prima directa utilizada para la producción)")]
        Item50103,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.04")]
        [System.ComponentModel.Description("501.04 (Materia prima consumida en el proceso productivo)")]
        Item50104,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.05")]
        [System.ComponentModel.Description("501.05 (Mano de obra directa consumida)")]
        Item50105,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.06")]
        [System.ComponentModel.Description("501.06 (Mano de obra directa)")]
        Item50106,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.07")]
        [System.ComponentModel.Description("501.07 (Cargos indirectos de producción)")]
        Item50107,
        
        [System.Xml.Serialization.XmlEnumAttribute("501.08")]
        [System.ComponentModel.Description("501.08 (Otros conceptos de costo)")]
        Item50108,
        
        [System.Xml.Serialization.XmlEnumAttribute("502")]
        [System.ComponentModel.Description("502 (Compras)")]
        Item502,
        
        [System.Xml.Serialization.XmlEnumAttribute("502.01")]
        [System.ComponentModel.Description("502.01 (Compras nacionales)")]
        Item50201,
        
        [System.Xml.Serialization.XmlEnumAttribute("502.02")]
        [System.ComponentModel.Description("502.02 (Compras nacionales parte relacionada)")]
        Item50202,
        
        [System.Xml.Serialization.XmlEnumAttribute("502.03")]
        [System.ComponentModel.Description("502.03 (Compras de Importación)")]
        Item50203,
        
        [System.Xml.Serialization.XmlEnumAttribute("502.04")]
        [System.ComponentModel.Description("502.04 (Compras de Importación partes relacionadas)")]
        Item50204,
        
        [System.Xml.Serialization.XmlEnumAttribute("503")]
        [System.ComponentModel.Description("503 (Devoluciones, descuentos o bonificaciones sobre compras)")]
        Item503,
        
        [System.Xml.Serialization.XmlEnumAttribute("503.01")]
        [System.ComponentModel.Description("503.01 (Devoluciones, descuentos o bonificaciones sobre compras)")]
        Item50301,
        
        [System.Xml.Serialization.XmlEnumAttribute("504")]
        [System.ComponentModel.Description("504 (Otras cuentas de costos)")]
        Item504,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.01")]
        [System.ComponentModel.Description("504.01 (Gastos indirectos de fabricación)")]
        Item50401,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.02")]
        [System.ComponentModel.Description("504.02 (Gastos indirectos de fabricación de partes relacionadas nacionales)")]
        Item50402,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.03")]
        [System.ComponentModel.Description("504.03 (Gastos indirectos de fabricación de partes relacionadas extranjeras)")]
        Item50403,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.04")]
        [System.ComponentModel.Description("504.04 (Otras cuentas de costos incurridos)")]
        Item50404,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.05")]
        [System.ComponentModel.Description("504.05 (Otras cuentas de costos incurridos con partes relacionadas nacionales)" +
            "")]
        Item50405,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.06")]
        [System.ComponentModel.Description("504.06 (Otras cuentas de costos incurridos con partes relacionadas extranjeras)" +
            "")]
        Item50406,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.07")]
        [System.ComponentModel.Description("504.07 (Depreciación de edificios)")]
        Item50407,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.08")]
        [System.ComponentModel.Description("504.08 (Depreciación de maquinaria y equipo)")]
        Item50408,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.09")]
        [System.ComponentModel.Description("504.09 (Depreciación de automóviles, autobuses, camiones de carga, tractocamion" +
            "es, montacargas y remolques)")]
        Item50409,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.10")]
        [System.ComponentModel.Description("504.10 (Depreciación de mobiliario y equipo de oficina)")]
        Item50410,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.11")]
        [System.ComponentModel.Description("504.11 (Depreciación de equipo de cómputo)")]
        Item50411,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.12")]
        [System.ComponentModel.Description("504.12 (Depreciación de equipo de comunicación)")]
        Item50412,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.13")]
        [System.ComponentModel.Description("504.13 (Depreciación de activos biológicos, vegetales y semovientes)")]
        Item50413,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.14")]
        [System.ComponentModel.Description("504.14 (Depreciación de otros activos fijos)")]
        Item50414,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.15")]
        [System.ComponentModel.Description("504.15 (Depreciación de ferrocarriles)")]
        Item50415,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.16")]
        [System.ComponentModel.Description("504.16 (Depreciación de embarcaciones)")]
        Item50416,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.17")]
        [System.ComponentModel.Description("504.17 (Depreciación de aviones)")]
        Item50417,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.18")]
        [System.ComponentModel.Description("504.18 (Depreciación de troqueles, moldes, matrices y herramental)")]
        Item50418,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.19")]
        [System.ComponentModel.Description("504.19 (Depreciación de equipo de comunicaciones telefónicas)")]
        Item50419,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.20")]
        [System.ComponentModel.Description("504.20 (Depreciación de equipo de comunicación satelital)")]
        Item50420,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.21")]
        [System.ComponentModel.Description("504.21 (Depreciación de equipo de adaptaciones para personas con capacidades d" +
            "iferentes)")]
        Item50421,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.22")]
        [System.ComponentModel.Description("504.22 (Depreciación de maquinaria y equipo de generación de energía de fuentes" +
            " renovables o de sistemas de cogeneración de electricidad eficiente)")]
        Item50422,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.23")]
        [System.ComponentModel.Description("504.23 (Depreciación de adaptaciones y mejoras)")]
        Item50423,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.24")]
        [System.ComponentModel.Description("504.24 (Depreciación de otra maquinaria y equipo)")]
        Item50424,
        
        [System.Xml.Serialization.XmlEnumAttribute("504.25")]
        [System.ComponentModel.Description("504.25 (Otras cuentas de costos)")]
        Item50425,
        
        [System.Xml.Serialization.XmlEnumAttribute("505")]
        [System.ComponentModel.Description("505 (Costo de activo fijo)")]
        Item505,
        
        [System.Xml.Serialization.XmlEnumAttribute("505.01")]
        [System.ComponentModel.Description("505.01 (Costo por venta de activo fijo)")]
        Item50501,
        
        [System.Xml.Serialization.XmlEnumAttribute("505.02")]
        [System.ComponentModel.Description("505.02 (Costo por baja de activo fijo)")]
        Item50502,
        
        [System.Xml.Serialization.XmlEnumAttribute("600")]
        [System.ComponentModel.Description("600 (Gastos)")]
        Item600,
        
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        [System.ComponentModel.Description("601(Gastos generales)")]
        Item601,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.01")]
        [System.ComponentModel.Description("601.01 (Sueldos y salarios)")]
        Item60101,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.02")]
        [System.ComponentModel.Description("601.02 (Compensaciones)")]
        Item60102,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.03")]
        [System.ComponentModel.Description("601.03(Tiempos extras)")]
        Item60103,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.04")]
        [System.ComponentModel.Description("601.04(Premios de asistencia)")]
        Item60104,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.05")]
        [System.ComponentModel.Description("601.05(Premios de puntualidad)")]
        Item60105,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.06")]
        [System.ComponentModel.Description("601.06(Vacaciones)")]
        Item60106,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.07")]
        [System.ComponentModel.Description("601.07(Prima vacacional)")]
        Item60107,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.08")]
        [System.ComponentModel.Description("601.08(Prima dominical)")]
        Item60108,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.09")]
        [System.ComponentModel.Description("601.09(Días festivos)")]
        Item60109,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.10")]
        [System.ComponentModel.Description("601.10 (Gratificaciones)")]
        Item60110,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.11")]
        [System.ComponentModel.Description("601.11 (Primas de antigüedad)")]
        Item60111,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.12")]
        [System.ComponentModel.Description("601.12 (Aguinaldo)")]
        Item60112,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.13")]
        [System.ComponentModel.Description("601.13 (Indemnizaciones)")]
        Item60113,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.14")]
        [System.ComponentModel.Description("601.14 (Destajo)")]
        Item60114,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.15")]
        [System.ComponentModel.Description("601.15 (Despensa)")]
        Item60115,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.16")]
        [System.ComponentModel.Description("601.16 (Transporte)")]
        Item60116,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.17")]
        [System.ComponentModel.Description("601.17 (Servicio médico)")]
        Item60117,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.18")]
        [System.ComponentModel.Description("601.18 (Ayuda en gastos funerarios)")]
        Item60118,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.19")]
        [System.ComponentModel.Description("601.19 (Fondo de ahorro)")]
        Item60119,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.20")]
        [System.ComponentModel.Description("601.20 (Cuotas sindicales)")]
        Item60120,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.21")]
        [System.ComponentModel.Description("601.21 (PTU)")]
        Item60121,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.22")]
        [System.ComponentModel.Description("601.22 (Estímulo al personal)")]
        Item60122,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.23")]
        [System.ComponentModel.Description("601.23 (Previsión social)")]
        Item60123,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.24")]
        [System.ComponentModel.Description("601.24 (Aportaciones para el plan de jubilación)")]
        Item60124,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.25")]
        [System.ComponentModel.Description("601.25 (Otras prestaciones al personal)")]
        Item60125,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.26")]
        [System.ComponentModel.Description("601.26 (Cuotas al IMSS)")]
        Item60126,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.27")]
        [System.ComponentModel.Description("601.27 (Aportaciones al infonavit)")]
        Item60127,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.28")]
        [System.ComponentModel.Description("601.28 (Aportaciones al SAR)")]
        Item60128,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.29")]
        [System.ComponentModel.Description("601.29 (Impuesto estatal sobre nóminas)")]
        Item60129,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.30")]
        [System.ComponentModel.Description("601.30 (Otras aportaciones)")]
        Item60130,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.31")]
        [System.ComponentModel.Description("601.31 (Asimilados a salarios)")]
        Item60131,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.32")]
        [System.ComponentModel.Description("601.32 (Servicios administrativos)")]
        Item60132,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.33")]
        [System.ComponentModel.Description("601.33 (Servicios administrativos partes relacionadas)")]
        Item60133,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.34")]
        [System.ComponentModel.Description("601.34 (Honorarios a personas físicas residentes nacionales)")]
        Item60134,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.35")]
        [System.ComponentModel.Description("601.35 (Honorarios a personas físicas residentes nacionales partes relacionadas" +
            ")")]
        Item60135,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.36")]
        [System.ComponentModel.Description("601.36 (Honorarios a personas físicas residentes del extranjero)")]
        Item60136,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.37")]
        [System.ComponentModel.Description("601.37 (Honorarios a personas físicas residentes del extranjero partes relacion" +
            "adas)")]
        Item60137,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.38")]
        [System.ComponentModel.Description("601.38 (Honorarios a personas morales residentes nacionales)")]
        Item60138,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.39")]
        [System.ComponentModel.Description("601.39 (Honorarios a personas morales residentes nacionales partes relacionadas" +
            ")")]
        Item60139,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.40")]
        [System.ComponentModel.Description("601.40 (Honorarios a personas morales residentes del extranjero)")]
        Item60140,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.41")]
        [System.ComponentModel.Description("601.41 (Honorarios a personas morales residentes del extranjero partes relacion" +
            "adas)")]
        Item60141,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.42")]
        [System.ComponentModel.Description("601.42 (Honorarios aduanales personas físicas)")]
        Item60142,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.43")]
        [System.ComponentModel.Description("601.43 (Honorarios aduanales personas morales)")]
        Item60143,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.44")]
        [System.ComponentModel.Description("601.44 (Honorarios al consejo de administración)")]
        Item60144,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.45")]
        [System.ComponentModel.Description("601.45 (Arrendamiento a personas físicas residentes nacionales)")]
        Item60145,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.46")]
        [System.ComponentModel.Description("601.46 (Arrendamiento a personas morales residentes nacionales)")]
        Item60146,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.47")]
        [System.ComponentModel.Description("601.47 (Arrendamiento a residentes del extranjero)")]
        Item60147,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.48")]
        [System.ComponentModel.Description("601.48 (Combustibles y lubricantes)")]
        Item60148,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.49")]
        [System.ComponentModel.Description("601.49 (Viáticos y gastos de viaje)")]
        Item60149,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.50")]
        [System.ComponentModel.Description("601.50 (Teléfono, internet)")]
        Item60150,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.51")]
        [System.ComponentModel.Description("601.51 (Agua)")]
        Item60151,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.52")]
        [System.ComponentModel.Description("601.52 (Energía eléctrica)")]
        Item60152,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.53")]
        [System.ComponentModel.Description("601.53 (Vigilancia y seguridad)")]
        Item60153,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.54")]
        [System.ComponentModel.Description("601.54 (Limpieza)")]
        Item60154,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.55")]
        [System.ComponentModel.Description("601.55 (Papelería y artículos de oficina)")]
        Item60155,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.56")]
        [System.ComponentModel.Description("601.56 (Mantenimiento y conservación)")]
        Item60156,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.57")]
        [System.ComponentModel.Description("601.57 (Seguros y fianzas)")]
        Item60157,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.58")]
        [System.ComponentModel.Description("601.58 (Otros impuestos y derechos)")]
        Item60158,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.59")]
        [System.ComponentModel.Description("601.59 (Recargos fiscales)")]
        Item60159,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.60")]
        [System.ComponentModel.Description("601.60 (Cuotas y suscripciones)")]
        Item60160,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.61")]
        [System.ComponentModel.Description("601.61 (Propaganda y publicidad)")]
        Item60161,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.62")]
        [System.ComponentModel.Description("601.62 (Capacitación al personal)")]
        Item60162,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.63")]
        [System.ComponentModel.Description("601.63 (Donativos y ayudas)")]
        Item60163,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.64")]
        [System.ComponentModel.Description("601.64 (Asistencia técnica)")]
        Item60164,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.65")]
        [System.ComponentModel.Description("601.65 (Regalías sujetas a otros porcentajes)")]
        Item60165,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.66")]
        [System.ComponentModel.Description("601.66 (Regalías sujetas al 5%)")]
        Item60166,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.67")]
        [System.ComponentModel.Description("601.67 (Regalías sujetas al 10%)")]
        Item60167,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.68")]
        [System.ComponentModel.Description("601.68 (Regalías sujetas al 15%)")]
        Item60168,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.69")]
        [System.ComponentModel.Description("601.69 (Regalías sujetas al 25%)")]
        Item60169,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.70")]
        [System.ComponentModel.Description("601.70 (Regalías sujetas al 30%)")]
        Item60170,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.71")]
        [System.ComponentModel.Description("601.71 (Regalías sin retención)")]
        Item60171,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.72")]
        [System.ComponentModel.Description("601.72 (Fletes y acarreos)")]
        Item60172,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.73")]
        [System.ComponentModel.Description("601.73 (Gastos de importación)")]
        Item60173,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.74")]
        [System.ComponentModel.Description("601.74 (Comisiones sobre ventas)")]
        Item60174,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.75")]
        [System.ComponentModel.Description("601.75 (Comisiones por tarjetas de crédito)")]
        Item60175,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.76")]
        [System.ComponentModel.Description("601.76 (Patentes y marcas)")]
        Item60176,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.77")]
        [System.ComponentModel.Description("601.77 (Uniformes)")]
        Item60177,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.78")]
        [System.ComponentModel.Description("601.78 (Prediales)")]
        Item60178,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.79")]
        [System.ComponentModel.Description("601.79 (Gastos generales de urbanización)")]
        Item60179,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.80")]
        [System.ComponentModel.Description("601.80 (Gastos generales de construcción)")]
        Item60180,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.81")]
        [System.ComponentModel.Description("601.81 (Fletes del extranjero)")]
        Item60181,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.82")]
        [System.ComponentModel.Description("601.82 (Recolección de bienes del sector agropecuario y/o ganadero)")]
        Item60182,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.83")]
        [System.ComponentModel.Description("601.83 (Gastos no deducibles (sin requisitos fiscales))")]
        Item60183,
        
        [System.Xml.Serialization.XmlEnumAttribute("601.84")]
        [System.ComponentModel.Description("601.84 (Otros gastos generales)")]
        Item60184,
        
        [System.Xml.Serialization.XmlEnumAttribute("602")]
        [System.ComponentModel.Description("602 (Gastos de venta)")]
        Item602,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.01")]
        [System.ComponentModel.Description("602.01 (Sueldos y salarios)")]
        Item60201,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.02")]
        [System.ComponentModel.Description("602.02 (Compensaciones)")]
        Item60202,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.03")]
        [System.ComponentModel.Description("602.03 (Tiempos extras)")]
        Item60203,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.04")]
        [System.ComponentModel.Description("602.04 (Premios de asistencia)")]
        Item60204,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.05")]
        [System.ComponentModel.Description("602.05 (Premios de puntualidad)")]
        Item60205,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.06")]
        [System.ComponentModel.Description("602.06 (Vacaciones)")]
        Item60206,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.07")]
        [System.ComponentModel.Description("602.07(Prima vacacional)")]
        Item60207,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.08")]
        [System.ComponentModel.Description("602.08 (Prima dominical)")]
        Item60208,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.09")]
        [System.ComponentModel.Description("602.09 (Días festivos)")]
        Item60209,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.10")]
        [System.ComponentModel.Description("602.10 (Gratificaciones)")]
        Item60210,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.11")]
        [System.ComponentModel.Description("602.11 (Primas de antigüedad)")]
        Item60211,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.12")]
        [System.ComponentModel.Description("602.12 (Aguinaldo)")]
        Item60212,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.13")]
        [System.ComponentModel.Description("602.13 (Indemnizaciones)")]
        Item60213,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.14")]
        [System.ComponentModel.Description("602.14 (Destajo)")]
        Item60214,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.15")]
        [System.ComponentModel.Description("602.15 (Despensa)")]
        Item60215,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.16")]
        [System.ComponentModel.Description("602.16 (Transporte)")]
        Item60216,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.17")]
        [System.ComponentModel.Description("602.17 (Servicio médico)")]
        Item60217,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.18")]
        [System.ComponentModel.Description("602.18 (Ayuda en gastos funerarios)")]
        Item60218,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.19")]
        [System.ComponentModel.Description("602.19 (Fondo de ahorro)")]
        Item60219,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.20")]
        [System.ComponentModel.Description("602.20 (Cuotas sindicales)")]
        Item60220,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.21")]
        [System.ComponentModel.Description("602.21 (PTU)")]
        Item60221,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.22")]
        [System.ComponentModel.Description("602.22 (Estímulo al personal)")]
        Item60222,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.23")]
        [System.ComponentModel.Description("602.23 (Previsión social)")]
        Item60223,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.24")]
        [System.ComponentModel.Description("602.24(Aportaciones para el plan de jubilación)")]
        Item60224,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.25")]
        [System.ComponentModel.Description("602.25 (Otras prestaciones al personal)")]
        Item60225,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.26")]
        [System.ComponentModel.Description("602.26 (Cuotas al IMSS)")]
        Item60226,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.27")]
        [System.ComponentModel.Description("602.27 (Aportaciones al infonavit)")]
        Item60227,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.28")]
        [System.ComponentModel.Description("602.28 (Aportaciones al SAR)")]
        Item60228,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.29")]
        [System.ComponentModel.Description("602.29 (Impuesto estatal sobre nóminas)")]
        Item60229,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.30")]
        [System.ComponentModel.Description("602.30 (Otras aportaciones)")]
        Item60230,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.31")]
        [System.ComponentModel.Description("602.31(Asimilados a salarios)")]
        Item60231,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.32")]
        [System.ComponentModel.Description("602.32 (Servicios administrativos)")]
        Item60232,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.33")]
        [System.ComponentModel.Description("602.33 (Servicios administrativos partes relacionadas)")]
        Item60233,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.34")]
        [System.ComponentModel.Description("602.34 (Honorarios a personas físicas residentes nacionales)")]
        Item60234,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.35")]
        [System.ComponentModel.Description("602.35 (Honorarios a personas físicas residentes nacionales partes relacionadas" +
            ")")]
        Item60235,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.36")]
        [System.ComponentModel.Description("602.36 (Honorarios a personas físicas residentes del extranjero)")]
        Item60236,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.37")]
        [System.ComponentModel.Description("602.37 (Honorarios a personas físicas residentes del extranjero partes relacion" +
            "adas)")]
        Item60237,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.38")]
        [System.ComponentModel.Description("602.38 (Honorarios a personas morales residentes nacionales)")]
        Item60238,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.39")]
        [System.ComponentModel.Description("602.39 (Honorarios a personas morales residentes nacionales partes relacionadas" +
            ")")]
        Item60239,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.40")]
        [System.ComponentModel.Description("602.40 (Honorarios a personas morales residentes del extranjero)")]
        Item60240,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.41")]
        [System.ComponentModel.Description("602.41(Honorarios a personas morales residentes del extranjero partes relacion" +
            "adas)")]
        Item60241,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.42")]
        [System.ComponentModel.Description("602.42(Honorarios aduanales personas físicas)")]
        Item60242,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.43")]
        [System.ComponentModel.Description("602.43 (Honorarios aduanales personas morales)")]
        Item60243,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.44")]
        [System.ComponentModel.Description("602.44(Honorarios al consejo de administración)")]
        Item60244,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.45")]
        [System.ComponentModel.Description("602.45(Arrendamiento a personas físicas residentes nacionales)")]
        Item60245,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.46")]
        [System.ComponentModel.Description("602.46 (Arrendamiento a personas morales residentes nacionales)")]
        Item60246,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.47")]
        [System.ComponentModel.Description("602.47 (Arrendamiento a residentes del extranjero)")]
        Item60247,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.48")]
        [System.ComponentModel.Description("602.48 (Combustibles y lubricantes)")]
        Item60248,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.49")]
        [System.ComponentModel.Description("602.49(Viáticos y gastos de viaje)")]
        Item60249,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.50")]
        [System.ComponentModel.Description("602.50 (Teléfono, internet)")]
        Item60250,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.51")]
        [System.ComponentModel.Description("602.51 (Agua)")]
        Item60251,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.52")]
        [System.ComponentModel.Description("602.52 (Energía eléctrica)")]
        Item60252,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.53")]
        [System.ComponentModel.Description("602.53 (Vigilancia y seguridad)")]
        Item60253,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.54")]
        [System.ComponentModel.Description("602.54 (Limpieza)")]
        Item60254,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.55")]
        [System.ComponentModel.Description("602.55 (Papelería y artículos de oficina)")]
        Item60255,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.56")]
        [System.ComponentModel.Description("602.56(Mantenimiento y conservación)")]
        Item60256,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.57")]
        [System.ComponentModel.Description("602.57 (Seguros y fianzas)")]
        Item60257,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.58")]
        [System.ComponentModel.Description("602.58 (Otros impuestos y derechos)")]
        Item60258,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.59")]
        [System.ComponentModel.Description("602.59 (Recargos fiscales)")]
        Item60259,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.60")]
        [System.ComponentModel.Description("602.60 (Cuotas y suscripciones)")]
        Item60260,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.61")]
        [System.ComponentModel.Description("602.61 (Propaganda y publicidad)")]
        Item60261,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.62")]
        [System.ComponentModel.Description("602.62(Capacitación al personal)")]
        Item60262,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.63")]
        [System.ComponentModel.Description("602.63(Donativos y ayudas)")]
        Item60263,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.64")]
        [System.ComponentModel.Description("602.64(Asistencia técnica)")]
        Item60264,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.65")]
        [System.ComponentModel.Description("602.65 (Regalías sujetas a otros porcentajes)")]
        Item60265,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.66")]
        [System.ComponentModel.Description("602.66 (Regalías sujetas al 5%)")]
        Item60266,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.67")]
        [System.ComponentModel.Description("602.67 (Regalías sujetas al 10%)")]
        Item60267,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.68")]
        [System.ComponentModel.Description("602.68 (Regalías sujetas al 15%)")]
        Item60268,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.69")]
        [System.ComponentModel.Description("602.69 (Regalías sujetas al 25%)")]
        Item60269,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.70")]
        [System.ComponentModel.Description("602.70 (Regalías sujetas al 30%)")]
        Item60270,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.71")]
        [System.ComponentModel.Description("602.71 (Regalías sin retención)")]
        Item60271,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.72")]
        [System.ComponentModel.Description("602.72 (Fletes y acarreos)")]
        Item60272,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.73")]
        [System.ComponentModel.Description("602.73 (Gastos de importación)")]
        Item60273,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.74")]
        [System.ComponentModel.Description("602.74 (Comisiones sobre ventas)")]
        Item60274,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.75")]
        [System.ComponentModel.Description("602.75 (Comisiones por tarjetas de crédito)")]
        Item60275,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.76")]
        [System.ComponentModel.Description("602.76 (Patentes y marcas)")]
        Item60276,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.77")]
        [System.ComponentModel.Description("602.77(Uniformes)")]
        Item60277,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.78")]
        [System.ComponentModel.Description("602.78 (Prediales)")]
        Item60278,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.79")]
        [System.ComponentModel.Description("602.79 (Gastos de venta de urbanización)")]
        Item60279,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.80")]
        [System.ComponentModel.Description("602.80 (Gastos de venta de construcción)")]
        Item60280,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.81")]
        [System.ComponentModel.Description("602.81 (Fletes del extranjero)")]
        Item60281,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.82")]
        [System.ComponentModel.Description("602.82 (Recolección de bienes del sector agropecuario y/o ganadero)")]
        Item60282,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.83")]
        [System.ComponentModel.Description("602.83 (Gastos no deducibles (sin requisitos fiscales))")]
        Item60283,
        
        [System.Xml.Serialization.XmlEnumAttribute("602.84")]
        [System.ComponentModel.Description("602.84 (Otros gastos de venta)")]
        Item60284,
        
        [System.Xml.Serialization.XmlEnumAttribute("603")]
        [System.ComponentModel.Description("603 (Gastos de administración)")]
        Item603,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.01")]
        [System.ComponentModel.Description("603.01 (Sueldos y salarios)")]
        Item60301,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.02")]
        [System.ComponentModel.Description("603.02 (Compensaciones)")]
        Item60302,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.03")]
        [System.ComponentModel.Description("603.03 (Tiempos extras)")]
        Item60303,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.04")]
        [System.ComponentModel.Description("603.04 (Premios de asistencia)")]
        Item60304,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.05")]
        [System.ComponentModel.Description("603.05 (Premios de puntualidad)")]
        Item60305,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.06")]
        [System.ComponentModel.Description("603.06 (Vacaciones)")]
        Item60306,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.07")]
        [System.ComponentModel.Description("603.07 (Prima vacacional)")]
        Item60307,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.08")]
        [System.ComponentModel.Description("603.08 (Prima dominical)")]
        Item60308,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.09")]
        [System.ComponentModel.Description("603.09 (Días festivos)")]
        Item60309,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.10")]
        [System.ComponentModel.Description("603.10 (Gratificaciones)")]
        Item60310,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.11")]
        [System.ComponentModel.Description("603.11 (Primas de antigüedad)")]
        Item60311,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.12")]
        [System.ComponentModel.Description("603.12 (Aguinaldo)")]
        Item60312,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.13")]
        [System.ComponentModel.Description("603.13 (Indemnizaciones)")]
        Item60313,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.14")]
        [System.ComponentModel.Description("603.14 (Destajo)")]
        Item60314,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.15")]
        [System.ComponentModel.Description("603.15 (Despensa)")]
        Item60315,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.16")]
        [System.ComponentModel.Description("603.16 (Transporte)")]
        Item60316,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.17")]
        [System.ComponentModel.Description("603.17 (Servicio médico)")]
        Item60317,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.18")]
        [System.ComponentModel.Description("603.18 (Ayuda en gastos funerarios)")]
        Item60318,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.19")]
        [System.ComponentModel.Description("603.19 (Fondo de ahorro)")]
        Item60319,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.20")]
        [System.ComponentModel.Description("603.20 (Cuotas sindicales)")]
        Item60320,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.21")]
        [System.ComponentModel.Description("603.21 (PTU)")]
        Item60321,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.22")]
        [System.ComponentModel.Description("603.22 (Estímulo al personal)")]
        Item60322,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.23")]
        [System.ComponentModel.Description("603.23 (Previsión social)")]
        Item60323,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.24")]
        [System.ComponentModel.Description("603.24 (Aportaciones para el plan de jubilación)")]
        Item60324,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.25")]
        [System.ComponentModel.Description("603.25 (Otras prestaciones al personal)")]
        Item60325,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.26")]
        [System.ComponentModel.Description("603.26 (Cuotas al IMSS)")]
        Item60326,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.27")]
        [System.ComponentModel.Description("603.27 (Aportaciones al infonavit)")]
        Item60327,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.28")]
        [System.ComponentModel.Description("603.28 (Aportaciones al SAR)")]
        Item60328,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.29")]
        [System.ComponentModel.Description("603.29 (Impuesto estatal sobre nóminas)")]
        Item60329,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.30")]
        [System.ComponentModel.Description("603.30 (Otras aportaciones)")]
        Item60330,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.31")]
        [System.ComponentModel.Description("603.31 (Asimilados a salarios)")]
        Item60331,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.32")]
        [System.ComponentModel.Description("603.32 (Servicios administrativos)")]
        Item60332,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.33")]
        [System.ComponentModel.Description("603.33 (Servicios administrativos partes relacionadas)")]
        Item60333,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.34")]
        [System.ComponentModel.Description("603.34 (Honorarios a personas físicas residentes nacionales)")]
        Item60334,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.35")]
        [System.ComponentModel.Description("603.35 (Honorarios a personas físicas residentes nacionales partes relacionadas" +
            ")")]
        Item60335,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.36")]
        [System.ComponentModel.Description("603.36 (Honorarios a personas físicas residentes del extranjero)")]
        Item60336,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.37")]
        [System.ComponentModel.Description("603.37 (Honorarios a personas físicas residentes del extranjero partes relacion" +
            "adas)")]
        Item60337,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.38")]
        [System.ComponentModel.Description("603.38 (Honorarios a personas morales residentes nacionales)")]
        Item60338,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.39")]
        [System.ComponentModel.Description("603.39 (Honorarios a personas morales residentes nacionales partes relacionadas" +
            ")")]
        Item60339,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.40")]
        [System.ComponentModel.Description("603.40 (Honorarios a personas morales residentes del extranjero)")]
        Item60340,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.41")]
        [System.ComponentModel.Description("603.41 (Honorarios a personas morales residentes del extranjero partes relacion" +
            "adas)")]
        Item60341,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.42")]
        [System.ComponentModel.Description("603.42 (Honorarios aduanales personas físicas)")]
        Item60342,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.43")]
        [System.ComponentModel.Description("603.43(Honorarios aduanales personas morales)")]
        Item60343,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.44")]
        [System.ComponentModel.Description("603.44 (Honorarios al consejo de administración)")]
        Item60344,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.45")]
        [System.ComponentModel.Description("603.45 (Arrendamiento a personas físicas residentes nacionales)")]
        Item60345,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.46")]
        [System.ComponentModel.Description("603.46 (Arrendamiento a personas morales residentes nacionales)")]
        Item60346,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.47")]
        [System.ComponentModel.Description("603.47 (Arrendamiento a residentes del extranjero)")]
        Item60347,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.48")]
        [System.ComponentModel.Description("603.48 (Combustibles y lubricantes)")]
        Item60348,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.49")]
        [System.ComponentModel.Description("603.49 (Viáticos y gastos de viaje)")]
        Item60349,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.50")]
        [System.ComponentModel.Description("603.50 (Teléfono, internet)")]
        Item60350,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.51")]
        [System.ComponentModel.Description("603.51 (Agua)")]
        Item60351,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.52")]
        [System.ComponentModel.Description("603.52 (Energía eléctrica)")]
        Item60352,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.53")]
        [System.ComponentModel.Description("603.53 (Vigilancia y seguridad)")]
        Item60353,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.54")]
        [System.ComponentModel.Description("603.54 (Limpieza)")]
        Item60354,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.55")]
        [System.ComponentModel.Description("603.55 (Papelería y artículos de oficina)")]
        Item60355,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.56")]
        [System.ComponentModel.Description("603.56 (Mantenimiento y conservación)")]
        Item60356,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.57")]
        [System.ComponentModel.Description("603.57 (Seguros y fianzas)")]
        Item60357,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.58")]
        [System.ComponentModel.Description("603.58 (Otros impuestos y derechos)")]
        Item60358,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.59")]
        [System.ComponentModel.Description("603.59 (Recargos fiscales)")]
        Item60359,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.60")]
        [System.ComponentModel.Description("603.60 (Cuotas y suscripciones)")]
        Item60360,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.61")]
        [System.ComponentModel.Description("603.61 (Propaganda y publicidad)")]
        Item60361,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.62")]
        [System.ComponentModel.Description("603.62 (Capacitación al personal)")]
        Item60362,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.63")]
        [System.ComponentModel.Description("603.63 (Donativos y ayudas)")]
        Item60363,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.64")]
        [System.ComponentModel.Description("603.64 (Asistencia técnica)")]
        Item60364,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.65")]
        [System.ComponentModel.Description("603.65 (Regalías sujetas a otros porcentajes)")]
        Item60365,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.66")]
        [System.ComponentModel.Description("603.66 (Regalías sujetas al 5%)")]
        Item60366,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.67")]
        [System.ComponentModel.Description("603.67 (Regalías sujetas al 10%)")]
        Item60367,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.68")]
        [System.ComponentModel.Description("603.68 (Regalías sujetas al 15%)")]
        Item60368,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.69")]
        [System.ComponentModel.Description("603.69 (Regalías sujetas al 25%)")]
        Item60369,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.70")]
        [System.ComponentModel.Description("603.70 (Regalías sujetas al 30%)")]
        Item60370,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.71")]
        [System.ComponentModel.Description("603.71 (Regalías sin retención)")]
        Item60371,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.72")]
        [System.ComponentModel.Description("603.72 (Fletes y acarreos)")]
        Item60372,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.73")]
        [System.ComponentModel.Description("603.73 (Gastos de importación)")]
        Item60373,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.74")]
        [System.ComponentModel.Description("603.74 (Patentes y marcas)")]
        Item60374,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.75")]
        [System.ComponentModel.Description("603.75 (Uniformes)")]
        Item60375,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.76")]
        [System.ComponentModel.Description("603.76 (Prediales)")]
        Item60376,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.77")]
        [System.ComponentModel.Description("603.77 (Gastos de administración de urbanización)")]
        Item60377,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.78")]
        [System.ComponentModel.Description("603.78 (Gastos de administración de construcción)")]
        Item60378,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.79")]
        [System.ComponentModel.Description("603.79 (Fletes del extranjero)")]
        Item60379,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.80")]
        [System.ComponentModel.Description("603.80 (Recolección de bienes del sector agropecuario y/o ganadero)")]
        Item60380,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.81")]
        [System.ComponentModel.Description("603.81 (Gastos no deducibles (sin requisitos fiscales))")]
        Item60381,
        
        [System.Xml.Serialization.XmlEnumAttribute("603.82")]
        [System.ComponentModel.Description("603.82 (Otros gastos de administración)")]
        Item60382,
        
        [System.Xml.Serialization.XmlEnumAttribute("604")]
        [System.ComponentModel.Description("604 (Gastos de fabricación)")]
        Item604,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.01")]
        [System.ComponentModel.Description("604.01 (Sueldos y salarios)")]
        Item60401,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.02")]
        [System.ComponentModel.Description("604.02 (Compensaciones)")]
        Item60402,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.03")]
        [System.ComponentModel.Description("604.03 (Tiempos extras)")]
        Item60403,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.04")]
        [System.ComponentModel.Description("604.04 (Premios de asistencia)")]
        Item60404,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.05")]
        [System.ComponentModel.Description("604.05 (Premios de puntualidad)")]
        Item60405,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.06")]
        [System.ComponentModel.Description("604.06 (Vacaciones)")]
        Item60406,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.07")]
        [System.ComponentModel.Description("604.07 (Prima vacacional)")]
        Item60407,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.08")]
        [System.ComponentModel.Description("604.08 (Prima dominical)")]
        Item60408,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.09")]
        [System.ComponentModel.Description("604.09 (Días festivos)")]
        Item60409,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.10")]
        [System.ComponentModel.Description("604.10 (Gratificaciones)")]
        Item60410,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.11")]
        [System.ComponentModel.Description("604.11 (Primas de antigüedad)")]
        Item60411,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.12")]
        [System.ComponentModel.Description("604.12 (Aguinaldo)")]
        Item60412,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.13")]
        [System.ComponentModel.Description("604.13 (Indemnizaciones)")]
        Item60413,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.14")]
        [System.ComponentModel.Description("604.14 (Destajo)")]
        Item60414,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.15")]
        [System.ComponentModel.Description("604.15 (Despensa)")]
        Item60415,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.16")]
        [System.ComponentModel.Description("604.16 (Transporte)")]
        Item60416,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.17")]
        [System.ComponentModel.Description("604.17 (Servicio médico)")]
        Item60417,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.18")]
        [System.ComponentModel.Description("604.18 (Ayuda en gastos funerarios)")]
        Item60418,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.19")]
        [System.ComponentModel.Description("604.19 (Fondo de ahorro)")]
        Item60419,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.20")]
        [System.ComponentModel.Description("604.20 (Cuotas sindicales)")]
        Item60420,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.21")]
        [System.ComponentModel.Description("604.21 (PTU)")]
        Item60421,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.22")]
        [System.ComponentModel.Description("604.22 (Estímulo al personal)")]
        Item60422,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.23")]
        [System.ComponentModel.Description("604.23 (Previsión social)")]
        Item60423,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.24")]
        [System.ComponentModel.Description("604.24 (Aportaciones para el plan de jubilación)")]
        Item60424,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.25")]
        [System.ComponentModel.Description("604.25 (Otras prestaciones al personal)")]
        Item60425,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.26")]
        [System.ComponentModel.Description("604.26 (Cuotas al IMSS)")]
        Item60426,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.27")]
        [System.ComponentModel.Description("604.27 (Aportaciones al infonavit)")]
        Item60427,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.28")]
        [System.ComponentModel.Description("604.28 (Aportaciones al SAR)")]
        Item60428,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.29")]
        [System.ComponentModel.Description("604.29 (Impuesto estatal sobre nóminas)")]
        Item60429,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.30")]
        [System.ComponentModel.Description("604.30 (Otras aportaciones)")]
        Item60430,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.31")]
        [System.ComponentModel.Description("604.31 (Asimilados a salarios)")]
        Item60431,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.32")]
        [System.ComponentModel.Description("604.32 (Servicios administrativos)")]
        Item60432,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.33")]
        [System.ComponentModel.Description("604.33 (Servicios administrativos partes relacionadas)")]
        Item60433,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.34")]
        [System.ComponentModel.Description("604.34 (Honorarios a personas físicas residentes nacionales)")]
        Item60434,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.35")]
        [System.ComponentModel.Description("604.35 (Honorarios a personas físicas residentes nacionales partes relacionadas" +
            ")")]
        Item60435,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.36")]
        [System.ComponentModel.Description("604.36 (Honorarios a personas físicas residentes del extranjero)")]
        Item60436,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.37")]
        [System.ComponentModel.Description("604.37 (Honorarios a personas físicas residentes del extranjero partes relacion" +
            "adas)")]
        Item60437,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.38")]
        [System.ComponentModel.Description("604.38 (Honorarios a personas morales residentes nacionales)")]
        Item60438,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.39")]
        [System.ComponentModel.Description("604.39 (Honorarios a personas morales residentes nacionales partes relacionadas" +
            ")")]
        Item60439,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.40")]
        [System.ComponentModel.Description("604.40 (Honorarios a personas morales residentes del extranjero)")]
        Item60440,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.41")]
        [System.ComponentModel.Description("604.41 (Honorarios a personas morales residentes del extranjero partes relacion" +
            "adas)")]
        Item60441,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.42")]
        [System.ComponentModel.Description("604.42 (Honorarios aduanales personas físicas)")]
        Item60442,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.43")]
        [System.ComponentModel.Description("604.43 (Honorarios aduanales personas morales)")]
        Item60443,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.44")]
        [System.ComponentModel.Description("604.44 (Honorarios al consejo de administración)")]
        Item60444,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.45")]
        [System.ComponentModel.Description("604.45 (Arrendamiento a personas físicas residentes nacionales)")]
        Item60445,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.46")]
        [System.ComponentModel.Description("604.46 (Arrendamiento a personas morales residentes nacionales)")]
        Item60446,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.47")]
        [System.ComponentModel.Description("604.47 (Arrendamiento a residentes del extranjero)")]
        Item60447,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.48")]
        [System.ComponentModel.Description("604.48 (Combustibles y lubricantes)")]
        Item60448,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.49")]
        [System.ComponentModel.Description("604.49 (Viáticos y gastos de viaje)")]
        Item60449,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.50")]
        [System.ComponentModel.Description("604.50 (Teléfono, internet)")]
        Item60450,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.51")]
        [System.ComponentModel.Description("604.51 (Agua)")]
        Item60451,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.52")]
        [System.ComponentModel.Description("604.52 (Energía eléctrica)")]
        Item60452,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.53")]
        [System.ComponentModel.Description("604.53 (Vigilancia y seguridad)")]
        Item60453,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.54")]
        [System.ComponentModel.Description("604.54 (Limpieza)")]
        Item60454,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.55")]
        [System.ComponentModel.Description("604.55 (Papelería y artículos de oficina)")]
        Item60455,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.56")]
        [System.ComponentModel.Description("604.56 (Mantenimiento y conservación)")]
        Item60456,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.57")]
        [System.ComponentModel.Description("604.57 (Seguros y fianzas)")]
        Item60457,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.58")]
        [System.ComponentModel.Description("604.58 (Otros impuestos y derechos)")]
        Item60458,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.59")]
        [System.ComponentModel.Description("604.59 (Recargos fiscales)")]
        Item60459,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.60")]
        [System.ComponentModel.Description("604.60 (Cuotas y suscripciones)")]
        Item60460,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.61")]
        [System.ComponentModel.Description("604.61 (Propaganda y publicidad)")]
        Item60461,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.62")]
        [System.ComponentModel.Description("604.62 (Capacitación al personal)")]
        Item60462,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.63")]
        [System.ComponentModel.Description("604.63 (Donativos y ayudas)")]
        Item60463,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.64")]
        [System.ComponentModel.Description("604.64 (Asistencia técnica)")]
        Item60464,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.65")]
        [System.ComponentModel.Description("604.65 (Regalías sujetas a otros porcentajes)")]
        Item60465,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.66")]
        [System.ComponentModel.Description("604.66 (Regalías sujetas al 5%)")]
        Item60466,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.67")]
        [System.ComponentModel.Description("604.67 (Regalías sujetas al 10%)")]
        Item60467,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.68")]
        [System.ComponentModel.Description("604.68 (Regalías sujetas al 15%)")]
        Item60468,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.69")]
        [System.ComponentModel.Description("604.69 (Regalías sujetas al 25%)")]
        Item60469,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.70")]
        [System.ComponentModel.Description("604.70 (Regalías sujetas al 30%)")]
        Item60470,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.71")]
        [System.ComponentModel.Description("604.71 (Regalías sin retención)")]
        Item60471,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.72")]
        [System.ComponentModel.Description("604.72 (Fletes y acarreos)")]
        Item60472,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.73")]
        [System.ComponentModel.Description("604.73 (Gastos de importación)")]
        Item60473,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.74")]
        [System.ComponentModel.Description("604.74 (Patentes y marcas)")]
        Item60474,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.75")]
        [System.ComponentModel.Description("604.75 (Uniformes)")]
        Item60475,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.76")]
        [System.ComponentModel.Description("604.76 (Prediales)")]
        Item60476,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.77")]
        [System.ComponentModel.Description("604.77 (Gastos de fabricación de urbanización)")]
        Item60477,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.78")]
        [System.ComponentModel.Description("604.78 (Gastos de fabricación de construcción)")]
        Item60478,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.79")]
        [System.ComponentModel.Description("604.79 (Fletes del extranjero)")]
        Item60479,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.80")]
        [System.ComponentModel.Description("604.80 (Recolección de bienes del sector agropecuario y/o ganadero)")]
        Item60480,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.81")]
        [System.ComponentModel.Description("604.81 (Gastos no deducibles (sin requisitos fiscales))")]
        Item60481,
        
        [System.Xml.Serialization.XmlEnumAttribute("604.82")]
        [System.ComponentModel.Description("604.82 (Otros gastos de fabricación)")]
        Item60482,
        
        [System.Xml.Serialization.XmlEnumAttribute("605")]
        [System.ComponentModel.Description("605 (Mano de obra directa)")]
        Item605,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.01")]
        [System.ComponentModel.Description("605.01 (Mano de obra)")]
        Item60501,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.02")]
        [System.ComponentModel.Description("605.02 (Sueldos y Salarios)")]
        Item60502,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.03")]
        [System.ComponentModel.Description("605.03 (Compensaciones)")]
        Item60503,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.04")]
        [System.ComponentModel.Description("605.04 (Tiempos extras)")]
        Item60504,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.05")]
        [System.ComponentModel.Description("605.05 (Premios de asistencia)")]
        Item60505,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.06")]
        [System.ComponentModel.Description("605.06 (Premios de puntualidad)")]
        Item60506,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.07")]
        [System.ComponentModel.Description("605.07 (Vacaciones)")]
        Item60507,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.08")]
        [System.ComponentModel.Description("605.08 (Prima vacacional)")]
        Item60508,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.09")]
        [System.ComponentModel.Description("605.09 (Prima dominical)")]
        Item60509,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.10")]
        [System.ComponentModel.Description("605.10 (Días festivos)")]
        Item60510,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.11")]
        [System.ComponentModel.Description("605.11 (Gratificaciones)")]
        Item60511,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.12")]
        [System.ComponentModel.Description("605.12 (Primas de antigüedad)")]
        Item60512,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.13")]
        [System.ComponentModel.Description("605.13 (Aguinaldo)")]
        Item60513,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.14")]
        [System.ComponentModel.Description("605.14 (Indemnizaciones)")]
        Item60514,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.15")]
        [System.ComponentModel.Description("605.15 (Destajo)")]
        Item60515,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.16")]
        [System.ComponentModel.Description("605.16 (Despensa)")]
        Item60516,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.17")]
        [System.ComponentModel.Description("605.17 (Transporte)")]
        Item60517,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.18")]
        [System.ComponentModel.Description("605.18 (Servicio médico)")]
        Item60518,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.19")]
        [System.ComponentModel.Description("605.19 (Ayuda en gastos funerarios)")]
        Item60519,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.20")]
        [System.ComponentModel.Description("605.20 (Fondo de ahorro)")]
        Item60520,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.21")]
        [System.ComponentModel.Description("605.21 (Cuotas sindicales)")]
        Item60521,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.22")]
        [System.ComponentModel.Description("605.22 (PTU)")]
        Item60522,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.23")]
        [System.ComponentModel.Description("605.23 (Estímulo al personal)")]
        Item60523,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.24")]
        [System.ComponentModel.Description("605.24 (Previsión social)")]
        Item60524,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.25")]
        [System.ComponentModel.Description("605.25 (Aportaciones para el plan de jubilación)")]
        Item60525,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.26")]
        [System.ComponentModel.Description("605.26 (Otras prestaciones al personal)")]
        Item60526,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.27")]
        [System.ComponentModel.Description("605.27 (Asimilados a salarios)")]
        Item60527,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.28")]
        [System.ComponentModel.Description("605.28 (Cuotas al IMSS)")]
        Item60528,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.29")]
        [System.ComponentModel.Description("605.29 (Aportaciones al infonavit)")]
        Item60529,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.30")]
        [System.ComponentModel.Description("605.30 (Aportaciones al SAR)")]
        Item60530,
        
        [System.Xml.Serialization.XmlEnumAttribute("605.31")]
        [System.ComponentModel.Description("605.31 (Otros costos de mano de obra directa)")]
        Item60531,
        
        [System.Xml.Serialization.XmlEnumAttribute("606")]
        [System.ComponentModel.Description("606 (Facilidades administrativas fiscales)")]
        Item606,
        
        [System.Xml.Serialization.XmlEnumAttribute("606.01")]
        [System.ComponentModel.Description("606.01 (Facilidades administrativas fiscales)")]
        Item60601,
        
        [System.Xml.Serialization.XmlEnumAttribute("607")]
        [System.ComponentModel.Description("607 (Participación de los trabajadores en las utilidades)")]
        Item607,
        
        [System.Xml.Serialization.XmlEnumAttribute("607.01")]
        [System.ComponentModel.Description("607.01 (Participación de los trabajadores en las utilidades)")]
        Item60701,
        
        [System.Xml.Serialization.XmlEnumAttribute("608")]
        [System.ComponentModel.Description("608 (Participación en resultados de subsidiarias)")]
        Item608,
        
        [System.Xml.Serialization.XmlEnumAttribute("608.01")]
        [System.ComponentModel.Description("608.01 (Participación en resultados de subsidiarias)")]
        Item60801,
        
        [System.Xml.Serialization.XmlEnumAttribute("609")]
        [System.ComponentModel.Description("609 (Participación en resultados de asociadas)")]
        Item609,
        
        [System.Xml.Serialization.XmlEnumAttribute("609.01")]
        [System.ComponentModel.Description("609.01 (Participación en resultados de asociadas)")]
        Item60901,
        
        [System.Xml.Serialization.XmlEnumAttribute("610")]
        [System.ComponentModel.Description("610 (Participación de los trabajadores en las utilidades diferida)")]
        Item610,
        
        [System.Xml.Serialization.XmlEnumAttribute("610.01")]
        [System.ComponentModel.Description("610.01 (Participación de los trabajadores en las utilidades diferida)")]
        Item61001,
        
        [System.Xml.Serialization.XmlEnumAttribute("611")]
        [System.ComponentModel.Description("611 (Impuesto Sobre la renta)")]
        Item611,
        
        [System.Xml.Serialization.XmlEnumAttribute("611.01")]
        [System.ComponentModel.Description("611.01 (Impuesto Sobre la renta)")]
        Item61101,
        
        [System.Xml.Serialization.XmlEnumAttribute("611.02")]
        [System.ComponentModel.Description("611.02 (Impuesto Sobre la renta por remanente distribuible)")]
        Item61102,
        
        [System.Xml.Serialization.XmlEnumAttribute("612")]
        [System.ComponentModel.Description("612 (Gastos no deducibles para CUFIN)")]
        Item612,
        
        [System.Xml.Serialization.XmlEnumAttribute("612.01")]
        [System.ComponentModel.Description("612.01 (Gastos no deducibles para CUFIN)")]
        Item61201,
        
        [System.Xml.Serialization.XmlEnumAttribute("613")]
        [System.ComponentModel.Description("613 (Depreciación contable)")]
        Item613,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.01")]
        [System.ComponentModel.Description("613.01 (Depreciación de edificios)")]
        Item61301,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.02")]
        [System.ComponentModel.Description("613.02 (Depreciación de maquinaria y equipo)")]
        Item61302,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.03")]
        [System.ComponentModel.Description("613.03 (Depreciación de automóviles, autobuses, camiones de carga, tractocamion" +
            "es, montacargas y remolques)")]
        Item61303,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.04")]
        [System.ComponentModel.Description("613.04 (Depreciación de mobiliario y equipo de oficina)")]
        Item61304,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.05")]
        [System.ComponentModel.Description("613.05 (Depreciación de equipo de cómputo)")]
        Item61305,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.06")]
        [System.ComponentModel.Description("613.06 (Depreciación de equipo de comunicación)")]
        Item61306,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.07")]
        [System.ComponentModel.Description("613.07 (Depreciación de activos biológicos, vegetales y semovientes)")]
        Item61307,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.08")]
        [System.ComponentModel.Description("613.08 (Depreciación de otros activos fijos)")]
        Item61308,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.09")]
        [System.ComponentModel.Description("613.09 (Depreciación de ferrocarriles)")]
        Item61309,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.10")]
        [System.ComponentModel.Description("613.10 (Depreciación de embarcaciones)")]
        Item61310,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.11")]
        [System.ComponentModel.Description("613.11 (Depreciación de aviones)")]
        Item61311,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.12")]
        [System.ComponentModel.Description("613.12 (Depreciación de troqueles, moldes, matrices y herramental)")]
        Item61312,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.13")]
        [System.ComponentModel.Description("613.13 (Depreciación de equipo de comunicaciones telefónicas)")]
        Item61313,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.14")]
        [System.ComponentModel.Description("613.14 (Depreciación de equipo de comunicación satelital)")]
        Item61314,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.15")]
        [System.ComponentModel.Description("613.15 (Depreciación de equipo de adaptaciones para personas con capacidades d" +
            "iferentes)")]
        Item61315,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.16")]
        [System.ComponentModel.Description("613.16 (Depreciación de maquinaria y equipo de generación de energía de fuentes" +
            " renovables o de sistemas de cogeneración de electricidad eficiente)")]
        Item61316,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.17")]
        [System.ComponentModel.Description("613.17 (Depreciación de adaptaciones y mejoras)")]
        Item61317,
        
        [System.Xml.Serialization.XmlEnumAttribute("613.18")]
        [System.ComponentModel.Description("613.18 (Depreciación de otra maquinaria y equipo)")]
        Item61318,
        
        [System.Xml.Serialization.XmlEnumAttribute("614")]
        [System.ComponentModel.Description("614 (Amortización contable)")]
        Item614,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.01")]
        [System.ComponentModel.Description("614.01 (Amortización de gastos diferidos)")]
        Item61401,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.02")]
        [System.ComponentModel.Description("614.02 (Amortización de gastos pre operativos)")]
        Item61402,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.03")]
        [System.ComponentModel.Description("614.03 (Amortización de regalías, asistencia técnica y otros gastos diferidos)" +
            "")]
        Item61403,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.04")]
        [System.ComponentModel.Description("614.04 (Amortización de activos intangibles)")]
        Item61404,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.05")]
        [System.ComponentModel.Description("614.05 (Amortización de gastos de organización)")]
        Item61405,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.06")]
        [System.ComponentModel.Description("614.06 (Amortización de investigación y desarrollo de mercado)")]
        Item61406,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.07")]
        [System.ComponentModel.Description("614.07 (Amortización de marcas y patentes)")]
        Item61407,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.08")]
        [System.ComponentModel.Description("614.08 (Amortización de crédito mercantil)")]
        Item61408,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.09")]
        [System.ComponentModel.Description("614.09 (Amortización de gastos de instalación)")]
        Item61409,
        
        [System.Xml.Serialization.XmlEnumAttribute("614.10")]
        [System.ComponentModel.Description("614.10 (Amortización de otros activos diferidos)")]
        Item61410,
        
        [System.Xml.Serialization.XmlEnumAttribute("700")]
        [System.ComponentModel.Description("700 (Resultado integral de financiamiento)")]
        Item700,
        
        [System.Xml.Serialization.XmlEnumAttribute("701")]
        [System.ComponentModel.Description("701 (Gastos financieros)")]
        Item701,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.01")]
        [System.ComponentModel.Description("701.01 (Pérdida cambiaria)")]
        Item70101,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.02")]
        [System.ComponentModel.Description("701.02 (Pérdida cambiaria nacional parte relacionada)")]
        Item70102,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.03")]
        [System.ComponentModel.Description("701.03 (Pérdida cambiaria extranjero parte relacionada)")]
        Item70103,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.04")]
        [System.ComponentModel.Description("701.04 (Intereses a cargo bancario nacional)")]
        Item70104,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.05")]
        [System.ComponentModel.Description("701.05 (Intereses a cargo bancario extranjero)")]
        Item70105,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.06")]
        [System.ComponentModel.Description("701.06 (Intereses a cargo de personas físicas nacional)")]
        Item70106,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.07")]
        [System.ComponentModel.Description("701.07 (Intereses a cargo de personas físicas extranjero)")]
        Item70107,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.08")]
        [System.ComponentModel.Description("701.08 (Intereses a cargo de personas morales nacional)")]
        Item70108,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.09")]
        [System.ComponentModel.Description("701.09 (Intereses a cargo de personas morales extranjero)")]
        Item70109,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.10")]
        [System.ComponentModel.Description("701.10 (Comisiones bancarias)")]
        Item70110,
        
        [System.Xml.Serialization.XmlEnumAttribute("701.11")]
        [System.ComponentModel.Description("701.11 (Otros gastos financieros)")]
        Item70111,
        
        [System.Xml.Serialization.XmlEnumAttribute("702")]
        [System.ComponentModel.Description("702 (Productos financieros)")]
        Item702,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.01")]
        [System.ComponentModel.Description("702.01 (Utilidad cambiaria)")]
        Item70201,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.02")]
        [System.ComponentModel.Description("702.02 (Utilidad cambiaria nacional parte relacionada)")]
        Item70202,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.03")]
        [System.ComponentModel.Description("702.03 (Utilidad cambiaria extranjero parte relacionada)")]
        Item70203,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.04")]
        [System.ComponentModel.Description("702.04 (Intereses a favor bancarios nacional)")]
        Item70204,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.05")]
        [System.ComponentModel.Description("702.05 (Intereses a favor bancarios extranjero)")]
        Item70205,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.06")]
        [System.ComponentModel.Description("702.06 (Intereses a favor de personas físicas nacional)")]
        Item70206,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.07")]
        [System.ComponentModel.Description("702.07 (Intereses a favor de personas físicas extranjero)")]
        Item70207,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.08")]
        [System.ComponentModel.Description("702.08 (Intereses a favor de personas morales nacional)")]
        Item70208,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.09")]
        [System.ComponentModel.Description("702.09 (Intereses a favor de personas morales extranjero)")]
        Item70209,
        
        [System.Xml.Serialization.XmlEnumAttribute("702.10")]
        [System.ComponentModel.Description("702.10 (Otros productos financieros)")]
        Item70210,
        
        [System.Xml.Serialization.XmlEnumAttribute("703")]
        [System.ComponentModel.Description("703 (Otros gastos)")]
        Item703,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.01")]
        [System.ComponentModel.Description("703.01 (Pérdida en venta y/o baja de terrenos)")]
        Item70301,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.02")]
        [System.ComponentModel.Description("703.02 (Pérdida en venta y/o baja de edificios)")]
        Item70302,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.03")]
        [System.ComponentModel.Description("703.03 (Pérdida en venta y/o baja de maquinaria y equipo)")]
        Item70303,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.04")]
        [System.ComponentModel.Description("703.04 (Pérdida en venta y/o baja de automóviles, autobuses, camiones de carga," +
            " tractocamiones, montacargas y remolques)")]
        Item70304,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.05")]
        [System.ComponentModel.Description("703.05 (Pérdida en venta y/o baja de mobiliario y equipo de oficina)")]
        Item70305,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.06")]
        [System.ComponentModel.Description("703.06 (Pérdida en venta y/o baja de equipo de cómputo)")]
        Item70306,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.07")]
        [System.ComponentModel.Description("703.07 (Pérdida en venta y/o baja de equipo de comunicación)")]
        Item70307,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.08")]
        [System.ComponentModel.Description("703.08 (Pérdida en venta y/o baja de activos biológicos, vegetales y semoviente" +
            "s)")]
        Item70308,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.09")]
        [System.ComponentModel.Description("703.09 (Pérdida en venta y/o baja de otros activos fijos)")]
        Item70309,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.10")]
        [System.ComponentModel.Description("703.10 (Pérdida en venta y/o baja de ferrocarriles)")]
        Item70310,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.11")]
        [System.ComponentModel.Description("703.11 (Pérdida en venta y/o baja de embarcaciones)")]
        Item70311,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.12")]
        [System.ComponentModel.Description("703.12 (Pérdida en venta y/o baja de aviones)")]
        Item70312,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.13")]
        [System.ComponentModel.Description("703.13 (Pérdida en venta y/o baja de troqueles, moldes, matrices y herramental)" +
            "")]
        Item70313,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.14")]
        [System.ComponentModel.Description("703.14 (Pérdida en venta y/o baja de equipo de comunicaciones telefónicas)")]
        Item70314,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.15")]
        [System.ComponentModel.Description("703.15 (Pérdida en venta y/o baja de equipo de comunicación satelital)")]
        Item70315,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.16")]
        [System.ComponentModel.Description("703.16 (Pérdida en venta y/o baja de equipo de adaptaciones para personas con ca" +
            "pacidades)")]
        Item70316,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.17")]
        [System.ComponentModel.Description("703.17 (Pérdida en venta y/o baja de maquinaria y equipo de generación de energí" +
            "a de fuentes renovables o de sistemas de cogeneración de electricidad eficiente)")]
        Item70317,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.18")]
        [System.ComponentModel.Description("703.18 (Pérdida en venta y/o baja de otra maquinaria y equipo)")]
        Item70318,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.19")]
        [System.ComponentModel.Description("703.19 (Pérdida por enajenación de acciones)")]
        Item70319,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.20")]
        [System.ComponentModel.Description("703.20 (Pérdida por enajenación de partes sociales)")]
        Item70320,
        
        [System.Xml.Serialization.XmlEnumAttribute("703.21")]
        [System.ComponentModel.Description("703.21 (Otros gastos)")]
        Item70321,
        
        [System.Xml.Serialization.XmlEnumAttribute("704")]
        [System.ComponentModel.Description("704 (Otros productos)")]
        Item704,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.01")]
        [System.ComponentModel.Description("704.01 (Ganancia en venta y/o baja de terrenos)")]
        Item70401,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.02")]
        [System.ComponentModel.Description("704.02 (Ganancia en venta y/o baja de edificios)")]
        Item70402,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.03")]
        [System.ComponentModel.Description("704.03 (Ganancia en venta y/o baja de maquinaria y equipo)")]
        Item70403,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.04")]
        [System.ComponentModel.Description("704.04(Ganancia en venta y/o baja de automóviles, autobuses, camiones de carga, " +
            "tractocamiones, montacargas y remolques)")]
        Item70404,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.05")]
        [System.ComponentModel.Description("704.05 (Ganancia en venta y/o baja de mobiliario y equipo de oficina)")]
        Item70405,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.06")]
        [System.ComponentModel.Description("704.06 (Ganancia en venta y/o baja de equipo de cómputo)")]
        Item70406,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.07")]
        [System.ComponentModel.Description("704.07(Ganancia en venta y/o baja de equipo de comunicación)")]
        Item70407,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.08")]
        [System.ComponentModel.Description("704.08(Ganancia en venta y/o baja de activos biológicos, vegetales y semovientes" +
            ")")]
        Item70408,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.09")]
        [System.ComponentModel.Description("704.09(Ganancia en venta y/o baja de otros activos fijos)")]
        Item70409,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.10")]
        [System.ComponentModel.Description("704.10 (Ganancia en venta y/o baja de ferrocarriles)")]
        Item70410,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.11")]
        [System.ComponentModel.Description("704.11 (Ganancia en venta y/o baja de embarcaciones)")]
        Item70411,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.12")]
        [System.ComponentModel.Description("704.12 (Ganancia en venta y/o baja de aviones)")]
        Item70412,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.13")]
        [System.ComponentModel.Description("704.13 (Ganancia en venta y/o baja de troqueles, moldes, matrices y herramental" +
            ")")]
        Item70413,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.14")]
        [System.ComponentModel.Description("704.14 (Ganancia en venta y/o baja de equipo de comunicaciones telefónicas)")]
        Item70414,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.15")]
        [System.ComponentModel.Description("704.15 (Ganancia en venta y/o baja de equipo de comunicación satelital)")]
        Item70415,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.16")]
        [System.ComponentModel.Description("704.16 (Ganancia en venta y/o baja de equipo de adaptaciones para personas con c" +
            "apacidades diferentes)")]
        Item70416,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.17")]
        [System.ComponentModel.Description("704.17 (Ganancia en venta de maquinaria y equipo de generación de energía de fue" +
            "ntes renovables o de sistemas de cogeneración de electricidad eficiente)")]
        Item70417,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.18")]
        [System.ComponentModel.Description("704.18 (Ganancia en venta y/o baja de otra maquinaria y equipo)")]
        Item70418,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.19")]
        [System.ComponentModel.Description("704.19 (Ganancia por enajenación de acciones)")]
        Item70419,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.20")]
        [System.ComponentModel.Description("704.20 (Ganancia por enajenación de partes sociales)")]
        Item70420,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.21")]
        [System.ComponentModel.Description("704.21 (Ingresos por estímulos fiscales)")]
        Item70421,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.22")]
        [System.ComponentModel.Description("704.22 (Ingresos por condonación de adeudo)")]
        Item70422,
        
        [System.Xml.Serialization.XmlEnumAttribute("704.23")]
        [System.ComponentModel.Description("704.23 (Otros productos)")]
        Item70423,
        
        [System.Xml.Serialization.XmlEnumAttribute("800")]
        [System.ComponentModel.Description("800 (Cuentas de orden)")]
        Item800,
        
        [System.Xml.Serialization.XmlEnumAttribute("801")]
        [System.ComponentModel.Description("801(UFIN del ejercicio)")]
        Item801,
        
        [System.Xml.Serialization.XmlEnumAttribute("801.01")]
        [System.ComponentModel.Description("801.01 (UFIN)")]
        Item80101,
        
        [System.Xml.Serialization.XmlEnumAttribute("801.02")]
        [System.ComponentModel.Description("801.02 (Contra cuenta UFIN)")]
        Item80102,
        
        [System.Xml.Serialization.XmlEnumAttribute("802")]
        [System.ComponentModel.Description("802 (CUFIN del ejercicio)")]
        Item802,
        
        [System.Xml.Serialization.XmlEnumAttribute("802.01")]
        [System.ComponentModel.Description("802.01 (CUFIN)")]
        Item80201,
        
        [System.Xml.Serialization.XmlEnumAttribute("802.02")]
        [System.ComponentModel.Description("802.02(Contra cuenta CUFIN)")]
        Item80202,
        
        [System.Xml.Serialization.XmlEnumAttribute("803")]
        [System.ComponentModel.Description("803 (CUFIN de ejercicios anteriores)")]
        Item803,
        
        [System.Xml.Serialization.XmlEnumAttribute("803.01")]
        [System.ComponentModel.Description("803.01 (CUFIN de ejercicios anteriores)")]
        Item80301,
        
        [System.Xml.Serialization.XmlEnumAttribute("803.02")]
        [System.ComponentModel.Description("803.02 (Contra cuenta CUFIN de ejercicios anteriores)")]
        Item80302,
        
        [System.Xml.Serialization.XmlEnumAttribute("804")]
        [System.ComponentModel.Description("804 (CUFINRE del ejercicio)")]
        Item804,
        
        [System.Xml.Serialization.XmlEnumAttribute("804.01")]
        [System.ComponentModel.Description("804.01 (CUFINRE)")]
        Item80401,
        
        [System.Xml.Serialization.XmlEnumAttribute("804.02")]
        [System.ComponentModel.Description("804.02 (Contra cuenta CUFINRE)")]
        Item80402,
        
        [System.Xml.Serialization.XmlEnumAttribute("805")]
        [System.ComponentModel.Description("805 (CUFINRE de ejercicios anteriores)")]
        Item805,
        
        [System.Xml.Serialization.XmlEnumAttribute("805.01")]
        [System.ComponentModel.Description("805.01(CUFINRE de ejercicios anteriores)")]
        Item80501,
        
        [System.Xml.Serialization.XmlEnumAttribute("805.02")]
        [System.ComponentModel.Description("805.02 (Contra cuenta CUFINRE de ejercicios anteriores)")]
        Item80502,
        
        [System.Xml.Serialization.XmlEnumAttribute("806")]
        [System.ComponentModel.Description("806 (CUCA del ejercicio)")]
        Item806,
        
        [System.Xml.Serialization.XmlEnumAttribute("806.01")]
        [System.ComponentModel.Description("806.01(CUCA)")]
        Item80601,
        
        [System.Xml.Serialization.XmlEnumAttribute("806.02")]
        [System.ComponentModel.Description("806.02 (Contra cuenta CUCA)")]
        Item80602,
        
        [System.Xml.Serialization.XmlEnumAttribute("807")]
        [System.ComponentModel.Description("807(CUCA de ejercicios anteriores)")]
        Item807,
        
        [System.Xml.Serialization.XmlEnumAttribute("807.01")]
        [System.ComponentModel.Description("807.01 (CUCA de ejercicios anteriores)")]
        Item80701,
        
        [System.Xml.Serialization.XmlEnumAttribute("807.02")]
        [System.ComponentModel.Description("807.02 (Contra cuenta CUCA de ejercicios anteriores)")]
        Item80702,
        
        [System.Xml.Serialization.XmlEnumAttribute("808")]
        [System.ComponentModel.Description("808 (Ajuste anual por inflación acumulable)")]
        Item808,
        
        [System.Xml.Serialization.XmlEnumAttribute("808.01")]
        [System.ComponentModel.Description("808.01 (Ajuste anual por inflación acumulable)")]
        Item80801,
        
        [System.Xml.Serialization.XmlEnumAttribute("808.02")]
        [System.ComponentModel.Description("808.02 (Acumulación del ajuste anual inflacionario)")]
        Item80802,
        
        [System.Xml.Serialization.XmlEnumAttribute("809")]
        [System.ComponentModel.Description("809 (Ajuste anual por inflación deducible)")]
        Item809,
        
        [System.Xml.Serialization.XmlEnumAttribute("809.01")]
        [System.ComponentModel.Description("809.01 (Ajuste anual por inflación deducible)")]
        Item80901,
        
        [System.Xml.Serialization.XmlEnumAttribute("809.02")]
        [System.ComponentModel.Description("809.02 (Deducción del ajuste anual inflacionario)")]
        Item80902,
        
        [System.Xml.Serialization.XmlEnumAttribute("810")]
        [System.ComponentModel.Description("810 (Deducción de inversión)")]
        Item810,
        
        [System.Xml.Serialization.XmlEnumAttribute("810.01")]
        [System.ComponentModel.Description("810.01 (Deducción de inversión)")]
        Item81001,
        
        [System.Xml.Serialization.XmlEnumAttribute("810.02")]
        [System.ComponentModel.Description("810.02 (Contra cuenta deducción de inversiones)")]
        Item81002,
        
        [System.Xml.Serialization.XmlEnumAttribute("811")]
        [System.ComponentModel.Description("811 (Utilidad o pérdida fiscal en venta y/o baja de activo fijo)")]
        Item811,
        
        [System.Xml.Serialization.XmlEnumAttribute("811.01")]
        [System.ComponentModel.Description("811.01(Utilidad o pérdida fiscal en venta y/o baja de activo fijo)")]
        Item81101,
        
        [System.Xml.Serialization.XmlEnumAttribute("811.02")]
        [System.ComponentModel.Description("811.02 (Contra cuenta utilidad o pérdida fiscal en venta y/o baja de activo fij" +
            "o)")]
        Item81102,
        
        [System.Xml.Serialization.XmlEnumAttribute("812")]
        [System.ComponentModel.Description("812 (Utilidad o pérdida fiscal en venta acciones o partes sociales)")]
        Item812,
        
        [System.Xml.Serialization.XmlEnumAttribute("812.01")]
        [System.ComponentModel.Description("812.01 (Utilidad o pérdida fiscal en venta acciones o partes sociales)")]
        Item81201,
        
        [System.Xml.Serialization.XmlEnumAttribute("812.02")]
        [System.ComponentModel.Description("812.02 (Contra cuenta utilidad o pérdida fiscal en venta acciones o partes socia" +
            "les)")]
        Item81202,
        
        [System.Xml.Serialization.XmlEnumAttribute("813")]
        [System.ComponentModel.Description("813 (Pérdidas fiscales pendientes de amortizar actualizadas de ejercicios anteri" +
            "ores)")]
        Item813,
        
        [System.Xml.Serialization.XmlEnumAttribute("813.01")]
        [System.ComponentModel.Description("813.01 (Pérdidas fiscales pendientes de amortizar actualizadas de ejercicios an" +
            "teriores)")]
        Item81301,
        
        [System.Xml.Serialization.XmlEnumAttribute("813.02")]
        [System.ComponentModel.Description("813.02 (Actualización de pérdidas fiscales pendientes de amortizar de ejercicios" +
            " anteriores)")]
        Item81302,
        
        [System.Xml.Serialization.XmlEnumAttribute("814")]
        [System.ComponentModel.Description("814 (Mercancías recibidas en consignación)")]
        Item814,
        
        [System.Xml.Serialization.XmlEnumAttribute("814.01")]
        [System.ComponentModel.Description("814.01 (Mercancías recibidas en consignación)")]
        Item81401,
        
        [System.Xml.Serialization.XmlEnumAttribute("814.02")]
        [System.ComponentModel.Description("814.02 (Consignación de mercancías recibidas)")]
        Item81402,
        
        [System.Xml.Serialization.XmlEnumAttribute("815")]
        [System.ComponentModel.Description("815 (Crédito fiscal de IVA e IEPS por la importación de mercancías para empresa" +
            "s certificadas)")]
        Item815,
        
        [System.Xml.Serialization.XmlEnumAttribute("815.01")]
        [System.ComponentModel.Description("815.01 (Crédito fiscal de IVA e IEPS por la importación de mercancías)")]
        Item81501,
        
        [System.Xml.Serialization.XmlEnumAttribute("815.02")]
        [System.ComponentModel.Description("815.02 (Importación de mercancías con aplicación de crédito fiscal de IVA e IEPS" +
            ")")]
        Item81502,
        
        [System.Xml.Serialization.XmlEnumAttribute("816")]
        [System.ComponentModel.Description("816 (Crédito fiscal de IVA e IEPS por la importación de activos fijos para empre" +
            "sas certificadas)")]
        Item816,
        
        [System.Xml.Serialization.XmlEnumAttribute("816.01")]
        [System.ComponentModel.Description("816.01 (Crédito fiscal de IVA e IEPS por la importación de activo fijo)")]
        Item81601,
        
        [System.Xml.Serialization.XmlEnumAttribute("816.02")]
        [System.ComponentModel.Description("816.02 (Importación de activo fijo con aplicación de crédito fiscal de IVA e IEP" +
            "S)")]
        Item81602,
        
        [System.Xml.Serialization.XmlEnumAttribute("899")]
        [System.ComponentModel.Description("899 (Otras cuentas de orden)")]
        Item899,
        
        [System.Xml.Serialization.XmlEnumAttribute("899.01")]
        [System.ComponentModel.Description("899.01 (Otras cuentas de orden)")]
        Item89901,
        
        [System.Xml.Serialization.XmlEnumAttribute("899.02")]
        [System.ComponentModel.Description("899.02 (Contra cuenta otras cuentas de orden)")]
        Item89902,
    }
}
