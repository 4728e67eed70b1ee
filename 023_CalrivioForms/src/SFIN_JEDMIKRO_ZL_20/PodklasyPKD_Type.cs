namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Subclass of the Polish Classification of Activities (PKD); the codes are those of the code list
    /// the forms of this assembly hold (PodklasyPKD_Type1 of the 2.0 forms).
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum PodklasyPKD_Type
    {
        [XmlEnum("0111Z")]
        Item0111Z,

        [XmlEnum("0112Z")]
        Item0112Z,

        [XmlEnum("0113Z")]
        Item0113Z,

        [XmlEnum("0114Z")]
        Item0114Z,

        [XmlEnum("0115Z")]
        Item0115Z,

        [XmlEnum("0116Z")]
        Item0116Z,

        [XmlEnum("0119Z")]
        Item0119Z,

        [XmlEnum("0121Z")]
        Item0121Z,

        [XmlEnum("0122Z")]
        Item0122Z,

        [XmlEnum("0123Z")]
        Item0123Z,

        [XmlEnum("0124Z")]
        Item0124Z,

        [XmlEnum("0125Z")]
        Item0125Z,

        [XmlEnum("0126Z")]
        Item0126Z,

        [XmlEnum("0127Z")]
        Item0127Z,

        [XmlEnum("0128Z")]
        Item0128Z,

        [XmlEnum("0129Z")]
        Item0129Z,

        [XmlEnum("0130Z")]
        Item0130Z,

        [XmlEnum("0141Z")]
        Item0141Z,

        [XmlEnum("0142Z")]
        Item0142Z,

        [XmlEnum("0143Z")]
        Item0143Z,

        [XmlEnum("0144Z")]
        Item0144Z,

        [XmlEnum("0145Z")]
        Item0145Z,

        [XmlEnum("0146Z")]
        Item0146Z,

        [XmlEnum("0147Z")]
        Item0147Z,

        [XmlEnum("0148Z")]
        Item0148Z,

        [XmlEnum("0150Z")]
        Item0150Z,

        [XmlEnum("0161Z")]
        Item0161Z,

        [XmlEnum("0162Z")]
        Item0162Z,

        [XmlEnum("0163Z")]
        Item0163Z,

        [XmlEnum("0170Z")]
        Item0170Z,

        [XmlEnum("0210Z")]
        Item0210Z,

        [XmlEnum("0220Z")]
        Item0220Z,

        [XmlEnum("0230Z")]
        Item0230Z,

        [XmlEnum("0240Z")]
        Item0240Z,

        [XmlEnum("0311Z")]
        Item0311Z,

        [XmlEnum("0312Z")]
        Item0312Z,

        [XmlEnum("0321Z")]
        Item0321Z,

        [XmlEnum("0322Z")]
        Item0322Z,

        [XmlEnum("0330Z")]
        Item0330Z,

        [XmlEnum("0510Z")]
        Item0510Z,

        [XmlEnum("0520Z")]
        Item0520Z,

        [XmlEnum("0610Z")]
        Item0610Z,

        [XmlEnum("0620Z")]
        Item0620Z,

        [XmlEnum("0710Z")]
        Item0710Z,

        [XmlEnum("0721Z")]
        Item0721Z,

        [XmlEnum("0729Z")]
        Item0729Z,

        [XmlEnum("0811Z")]
        Item0811Z,

        [XmlEnum("0812Z")]
        Item0812Z,

        [XmlEnum("0891Z")]
        Item0891Z,

        [XmlEnum("0892Z")]
        Item0892Z,

        [XmlEnum("0893Z")]
        Item0893Z,

        [XmlEnum("0899Z")]
        Item0899Z,

        [XmlEnum("0910Z")]
        Item0910Z,

        [XmlEnum("0990Z")]
        Item0990Z,

        [XmlEnum("1011Z")]
        Item1011Z,

        [XmlEnum("1012Z")]
        Item1012Z,

        [XmlEnum("1013Z")]
        Item1013Z,

        [XmlEnum("1020Z")]
        Item1020Z,

        [XmlEnum("1031Z")]
        Item1031Z,

        [XmlEnum("1032Z")]
        Item1032Z,

        [XmlEnum("1039Z")]
        Item1039Z,

        [XmlEnum("1041Z")]
        Item1041Z,

        [XmlEnum("1396Z")]
        Item1396Z,

        [XmlEnum("1399Z")]
        Item1399Z,

        [XmlEnum("1410Z")]
        Item1410Z,

        [XmlEnum("1421Z")]
        Item1421Z,

        [XmlEnum("1422Z")]
        Item1422Z,

        [XmlEnum("1423Z")]
        Item1423Z,

        [XmlEnum("1424Z")]
        Item1424Z,

        [XmlEnum("1429Z")]
        Item1429Z,

        [XmlEnum("1511Z")]
        Item1511Z,

        [XmlEnum("1512Z")]
        Item1512Z,

        [XmlEnum("1520Z")]
        Item1520Z,

        [XmlEnum("1611Z")]
        Item1611Z,

        [XmlEnum("1612Z")]
        Item1612Z,

        [XmlEnum("1621Z")]
        Item1621Z,

        [XmlEnum("1622Z")]
        Item1622Z,

        [XmlEnum("1623Z")]
        Item1623Z,

        [XmlEnum("1624Z")]
        Item1624Z,

        [XmlEnum("1625Z")]
        Item1625Z,

        [XmlEnum("1626Z")]
        Item1626Z,

        [XmlEnum("1627Z")]
        Item1627Z,

        [XmlEnum("1628Z")]
        Item1628Z,

        [XmlEnum("1711Z")]
        Item1711Z,

        [XmlEnum("1712Z")]
        Item1712Z,

        [XmlEnum("1721Z")]
        Item1721Z,

        [XmlEnum("1722Z")]
        Item1722Z,

        [XmlEnum("1723Z")]
        Item1723Z,

        [XmlEnum("1724Z")]
        Item1724Z,

        [XmlEnum("1725Z")]
        Item1725Z,

        [XmlEnum("1811Z")]
        Item1811Z,

        [XmlEnum("1812Z")]
        Item1812Z,

        [XmlEnum("1813Z")]
        Item1813Z,

        [XmlEnum("1814Z")]
        Item1814Z,

        [XmlEnum("1820Z")]
        Item1820Z,

        [XmlEnum("1910Z")]
        Item1910Z,

        [XmlEnum("1920Z")]
        Item1920Z,

        [XmlEnum("2011Z")]
        Item2011Z,

        [XmlEnum("2012Z")]
        Item2012Z,

        [XmlEnum("2013Z")]
        Item2013Z,

        [XmlEnum("2014Z")]
        Item2014Z,

        [XmlEnum("2015Z")]
        Item2015Z,

        [XmlEnum("2016Z")]
        Item2016Z,

        [XmlEnum("2017Z")]
        Item2017Z,

        [XmlEnum("2020A")]
        Item2020A,

        [XmlEnum("2020B")]
        Item2020B,

        [XmlEnum("2020C")]
        Item2020C,

        [XmlEnum("2030Z")]
        Item2030Z,

        [XmlEnum("2041Z")]
        Item2041Z,

        [XmlEnum("2042Z")]
        Item2042Z,

        [XmlEnum("2051Z")]
        Item2051Z,

        [XmlEnum("2059Z")]
        Item2059Z,

        [XmlEnum("2060Z")]
        Item2060Z,

        [XmlEnum("2110Z")]
        Item2110Z,

        [XmlEnum("2120Z")]
        Item2120Z,

        [XmlEnum("2211Z")]
        Item2211Z,

        [XmlEnum("2212Z")]
        Item2212Z,

        [XmlEnum("2221Z")]
        Item2221Z,

        [XmlEnum("2222Z")]
        Item2222Z,

        [XmlEnum("2223Z")]
        Item2223Z,

        [XmlEnum("2224Z")]
        Item2224Z,

        [XmlEnum("2225Z")]
        Item2225Z,

        [XmlEnum("2226Z")]
        Item2226Z,

        [XmlEnum("2311Z")]
        Item2311Z,

        [XmlEnum("2312Z")]
        Item2312Z,

        [XmlEnum("1042Z")]
        Item1042Z,

        [XmlEnum("1051Z")]
        Item1051Z,

        [XmlEnum("1052Z")]
        Item1052Z,

        [XmlEnum("1061Z")]
        Item1061Z,

        [XmlEnum("1062Z")]
        Item1062Z,

        [XmlEnum("1071Z")]
        Item1071Z,

        [XmlEnum("1072Z")]
        Item1072Z,

        [XmlEnum("1073Z")]
        Item1073Z,

        [XmlEnum("1081Z")]
        Item1081Z,

        [XmlEnum("1082Z")]
        Item1082Z,

        [XmlEnum("1083Z")]
        Item1083Z,

        [XmlEnum("1084Z")]
        Item1084Z,

        [XmlEnum("1085Z")]
        Item1085Z,

        [XmlEnum("1086Z")]
        Item1086Z,

        [XmlEnum("1089A")]
        Item1089A,

        [XmlEnum("1089B")]
        Item1089B,

        [XmlEnum("1089C")]
        Item1089C,

        [XmlEnum("1089D")]
        Item1089D,

        [XmlEnum("1091Z")]
        Item1091Z,

        [XmlEnum("1092Z")]
        Item1092Z,

        [XmlEnum("1101Z")]
        Item1101Z,

        [XmlEnum("1102Z")]
        Item1102Z,

        [XmlEnum("1103Z")]
        Item1103Z,

        [XmlEnum("1104Z")]
        Item1104Z,

        [XmlEnum("1105Z")]
        Item1105Z,

        [XmlEnum("1106Z")]
        Item1106Z,

        [XmlEnum("1107Z")]
        Item1107Z,

        [XmlEnum("1200Z")]
        Item1200Z,

        [XmlEnum("1310Z")]
        Item1310Z,

        [XmlEnum("1320Z")]
        Item1320Z,

        [XmlEnum("1330Z")]
        Item1330Z,

        [XmlEnum("1391Z")]
        Item1391Z,

        [XmlEnum("1392Z")]
        Item1392Z,

        [XmlEnum("1393Z")]
        Item1393Z,

        [XmlEnum("1394Z")]
        Item1394Z,

        [XmlEnum("1395Z")]
        Item1395Z,

        [XmlEnum("2452Z")]
        Item2452Z,

        [XmlEnum("2453Z")]
        Item2453Z,

        [XmlEnum("2454A")]
        Item2454A,

        [XmlEnum("2454B")]
        Item2454B,

        [XmlEnum("2511Z")]
        Item2511Z,

        [XmlEnum("2512Z")]
        Item2512Z,

        [XmlEnum("2521Z")]
        Item2521Z,

        [XmlEnum("2522Z")]
        Item2522Z,

        [XmlEnum("2530Z")]
        Item2530Z,

        [XmlEnum("2540Z")]
        Item2540Z,

        [XmlEnum("2551Z")]
        Item2551Z,

        [XmlEnum("2552Z")]
        Item2552Z,

        [XmlEnum("2553Z")]
        Item2553Z,

        [XmlEnum("2561Z")]
        Item2561Z,

        [XmlEnum("2562Z")]
        Item2562Z,

        [XmlEnum("2563Z")]
        Item2563Z,

        [XmlEnum("2591Z")]
        Item2591Z,

        [XmlEnum("2592Z")]
        Item2592Z,

        [XmlEnum("2593Z")]
        Item2593Z,

        [XmlEnum("2594Z")]
        Item2594Z,

        [XmlEnum("2599Z")]
        Item2599Z,

        [XmlEnum("2611Z")]
        Item2611Z,

        [XmlEnum("2612Z")]
        Item2612Z,

        [XmlEnum("2620Z")]
        Item2620Z,

        [XmlEnum("2630Z")]
        Item2630Z,

        [XmlEnum("2640Z")]
        Item2640Z,

        [XmlEnum("2651Z")]
        Item2651Z,

        [XmlEnum("2652Z")]
        Item2652Z,

        [XmlEnum("2660Z")]
        Item2660Z,

        [XmlEnum("2670Z")]
        Item2670Z,

        [XmlEnum("2711Z")]
        Item2711Z,

        [XmlEnum("2712Z")]
        Item2712Z,

        [XmlEnum("2720Z")]
        Item2720Z,

        [XmlEnum("2731Z")]
        Item2731Z,

        [XmlEnum("2732Z")]
        Item2732Z,

        [XmlEnum("2733Z")]
        Item2733Z,

        [XmlEnum("2740Z")]
        Item2740Z,

        [XmlEnum("2751Z")]
        Item2751Z,

        [XmlEnum("2752Z")]
        Item2752Z,

        [XmlEnum("2790Z")]
        Item2790Z,

        [XmlEnum("2811Z")]
        Item2811Z,

        [XmlEnum("2812Z")]
        Item2812Z,

        [XmlEnum("2813Z")]
        Item2813Z,

        [XmlEnum("2814Z")]
        Item2814Z,

        [XmlEnum("2815Z")]
        Item2815Z,

        [XmlEnum("2821Z")]
        Item2821Z,

        [XmlEnum("2822Z")]
        Item2822Z,

        [XmlEnum("2823Z")]
        Item2823Z,

        [XmlEnum("2824Z")]
        Item2824Z,

        [XmlEnum("2825Z")]
        Item2825Z,

        [XmlEnum("2829Z")]
        Item2829Z,

        [XmlEnum("2830Z")]
        Item2830Z,

        [XmlEnum("2841Z")]
        Item2841Z,

        [XmlEnum("2842Z")]
        Item2842Z,

        [XmlEnum("2891Z")]
        Item2891Z,

        [XmlEnum("2892Z")]
        Item2892Z,

        [XmlEnum("2893Z")]
        Item2893Z,

        [XmlEnum("2894Z")]
        Item2894Z,

        [XmlEnum("2895Z")]
        Item2895Z,

        [XmlEnum("2896Z")]
        Item2896Z,

        [XmlEnum("2897Z")]
        Item2897Z,

        [XmlEnum("2899Z")]
        Item2899Z,

        [XmlEnum("3900Z")]
        Item3900Z,

        [XmlEnum("4100A")]
        Item4100A,

        [XmlEnum("4100B")]
        Item4100B,

        [XmlEnum("4211Z")]
        Item4211Z,

        [XmlEnum("4212Z")]
        Item4212Z,

        [XmlEnum("4213Z")]
        Item4213Z,

        [XmlEnum("4221Z")]
        Item4221Z,

        [XmlEnum("4222Z")]
        Item4222Z,

        [XmlEnum("4291Z")]
        Item4291Z,

        [XmlEnum("4299Z")]
        Item4299Z,

        [XmlEnum("4311Z")]
        Item4311Z,

        [XmlEnum("4312Z")]
        Item4312Z,

        [XmlEnum("4313Z")]
        Item4313Z,

        [XmlEnum("4321Z")]
        Item4321Z,

        [XmlEnum("4322Z")]
        Item4322Z,

        [XmlEnum("4323Z")]
        Item4323Z,

        [XmlEnum("4324Z")]
        Item4324Z,

        [XmlEnum("4331Z")]
        Item4331Z,

        [XmlEnum("4332Z")]
        Item4332Z,

        [XmlEnum("4333Z")]
        Item4333Z,

        [XmlEnum("4334Z")]
        Item4334Z,

        [XmlEnum("4335Z")]
        Item4335Z,

        [XmlEnum("4341Z")]
        Item4341Z,

        [XmlEnum("4342Z")]
        Item4342Z,

        [XmlEnum("4350Z")]
        Item4350Z,

        [XmlEnum("4360Z")]
        Item4360Z,

        [XmlEnum("4391Z")]
        Item4391Z,

        [XmlEnum("4399Z")]
        Item4399Z,

        [XmlEnum("4611A")]
        Item4611A,

        [XmlEnum("4611B")]
        Item4611B,

        [XmlEnum("4612Z")]
        Item4612Z,

        [XmlEnum("4613Z")]
        Item4613Z,

        [XmlEnum("4614Z")]
        Item4614Z,

        [XmlEnum("4615Z")]
        Item4615Z,

        [XmlEnum("4616Z")]
        Item4616Z,

        [XmlEnum("4617Z")]
        Item4617Z,

        [XmlEnum("4618Z")]
        Item4618Z,

        [XmlEnum("4619Z")]
        Item4619Z,

        [XmlEnum("4621A")]
        Item4621A,

        [XmlEnum("4621B")]
        Item4621B,

        [XmlEnum("4622Z")]
        Item4622Z,

        [XmlEnum("4623Z")]
        Item4623Z,

        [XmlEnum("4624Z")]
        Item4624Z,

        [XmlEnum("4631Z")]
        Item4631Z,

        [XmlEnum("4632Z")]
        Item4632Z,

        [XmlEnum("4633Z")]
        Item4633Z,

        [XmlEnum("4634A")]
        Item4634A,

        [XmlEnum("4634B")]
        Item4634B,

        [XmlEnum("4635Z")]
        Item4635Z,

        [XmlEnum("4636Z")]
        Item4636Z,

        [XmlEnum("4637Z")]
        Item4637Z,

        [XmlEnum("4638Z")]
        Item4638Z,

        [XmlEnum("4639Z")]
        Item4639Z,

        [XmlEnum("4641Z")]
        Item4641Z,

        [XmlEnum("4642Z")]
        Item4642Z,

        [XmlEnum("4643Z")]
        Item4643Z,

        [XmlEnum("4644Z")]
        Item4644Z,

        [XmlEnum("4645Z")]
        Item4645Z,

        [XmlEnum("4646Z")]
        Item4646Z,

        [XmlEnum("4647Z")]
        Item4647Z,

        [XmlEnum("4648Z")]
        Item4648Z,

        [XmlEnum("4649Z")]
        Item4649Z,

        [XmlEnum("4650Z")]
        Item4650Z,

        [XmlEnum("4661Z")]
        Item4661Z,

        [XmlEnum("4662Z")]
        Item4662Z,

        [XmlEnum("4663Z")]
        Item4663Z,

        [XmlEnum("4664Z")]
        Item4664Z,

        [XmlEnum("4671Z")]
        Item4671Z,

        [XmlEnum("4672Z")]
        Item4672Z,

        [XmlEnum("4673Z")]
        Item4673Z,

        [XmlEnum("4681Z")]
        Item4681Z,

        [XmlEnum("4682Z")]
        Item4682Z,

        [XmlEnum("4683Z")]
        Item4683Z,

        [XmlEnum("4684Z")]
        Item4684Z,

        [XmlEnum("4685A")]
        Item4685A,

        [XmlEnum("4685B")]
        Item4685B,

        [XmlEnum("4686Z")]
        Item4686Z,

        [XmlEnum("4687Z")]
        Item4687Z,

        [XmlEnum("4689Z")]
        Item4689Z,

        [XmlEnum("4690Z")]
        Item4690Z,

        [XmlEnum("4711Z")]
        Item4711Z,

        [XmlEnum("4712Z")]
        Item4712Z,

        [XmlEnum("4721Z")]
        Item4721Z,

        [XmlEnum("4722Z")]
        Item4722Z,

        [XmlEnum("4723Z")]
        Item4723Z,

        [XmlEnum("4724Z")]
        Item4724Z,

        [XmlEnum("4725Z")]
        Item4725Z,

        [XmlEnum("4726Z")]
        Item4726Z,

        [XmlEnum("4727Z")]
        Item4727Z,

        [XmlEnum("4730Z")]
        Item4730Z,

        [XmlEnum("4740Z")]
        Item4740Z,

        [XmlEnum("2910A")]
        Item2910A,

        [XmlEnum("2910B")]
        Item2910B,

        [XmlEnum("2910C")]
        Item2910C,

        [XmlEnum("2910D")]
        Item2910D,

        [XmlEnum("2910E")]
        Item2910E,

        [XmlEnum("2920Z")]
        Item2920Z,

        [XmlEnum("2931Z")]
        Item2931Z,

        [XmlEnum("2932Z")]
        Item2932Z,

        [XmlEnum("3011Z")]
        Item3011Z,

        [XmlEnum("3012Z")]
        Item3012Z,

        [XmlEnum("3013Z")]
        Item3013Z,

        [XmlEnum("3020Z")]
        Item3020Z,

        [XmlEnum("3031Z")]
        Item3031Z,

        [XmlEnum("3032Z")]
        Item3032Z,

        [XmlEnum("3040Z")]
        Item3040Z,

        [XmlEnum("3091Z")]
        Item3091Z,

        [XmlEnum("3092Z")]
        Item3092Z,

        [XmlEnum("3099Z")]
        Item3099Z,

        [XmlEnum("3100Z")]
        Item3100Z,

        [XmlEnum("3211Z")]
        Item3211Z,

        [XmlEnum("3212Z")]
        Item3212Z,

        [XmlEnum("3213Z")]
        Item3213Z,

        [XmlEnum("3220Z")]
        Item3220Z,

        [XmlEnum("3230Z")]
        Item3230Z,

        [XmlEnum("3240Z")]
        Item3240Z,

        [XmlEnum("3250A")]
        Item3250A,

        [XmlEnum("3250B")]
        Item3250B,

        [XmlEnum("3291Z")]
        Item3291Z,

        [XmlEnum("3299Z")]
        Item3299Z,

        [XmlEnum("3311Z")]
        Item3311Z,

        [XmlEnum("3312Z")]
        Item3312Z,

        [XmlEnum("3313Z")]
        Item3313Z,

        [XmlEnum("3314Z")]
        Item3314Z,

        [XmlEnum("3315Z")]
        Item3315Z,

        [XmlEnum("3316Z")]
        Item3316Z,

        [XmlEnum("3317Z")]
        Item3317Z,

        [XmlEnum("3318Z")]
        Item3318Z,

        [XmlEnum("3319Z")]
        Item3319Z,

        [XmlEnum("3320Z")]
        Item3320Z,

        [XmlEnum("3511Z")]
        Item3511Z,

        [XmlEnum("3512A")]
        Item3512A,

        [XmlEnum("3512B")]
        Item3512B,

        [XmlEnum("3512C")]
        Item3512C,

        [XmlEnum("3512D")]
        Item3512D,

        [XmlEnum("3512E")]
        Item3512E,

        [XmlEnum("3512F")]
        Item3512F,

        [XmlEnum("3513Z")]
        Item3513Z,

        [XmlEnum("3514Z")]
        Item3514Z,

        [XmlEnum("3515Z")]
        Item3515Z,

        [XmlEnum("3516Z")]
        Item3516Z,

        [XmlEnum("3521Z")]
        Item3521Z,

        [XmlEnum("3522Z")]
        Item3522Z,

        [XmlEnum("3523Z")]
        Item3523Z,

        [XmlEnum("3524Z")]
        Item3524Z,

        [XmlEnum("3530Z")]
        Item3530Z,

        [XmlEnum("3540Z")]
        Item3540Z,

        [XmlEnum("3600Z")]
        Item3600Z,

        [XmlEnum("3700Z")]
        Item3700Z,

        [XmlEnum("3811Z")]
        Item3811Z,

        [XmlEnum("3812Z")]
        Item3812Z,

        [XmlEnum("3821Z")]
        Item3821Z,

        [XmlEnum("3822Z")]
        Item3822Z,

        [XmlEnum("3823Z")]
        Item3823Z,

        [XmlEnum("3831Z")]
        Item3831Z,

        [XmlEnum("3832Z")]
        Item3832Z,

        [XmlEnum("3833Z")]
        Item3833Z,

        [XmlEnum("2313Z")]
        Item2313Z,

        [XmlEnum("2314Z")]
        Item2314Z,

        [XmlEnum("2315Z")]
        Item2315Z,

        [XmlEnum("2320Z")]
        Item2320Z,

        [XmlEnum("2331Z")]
        Item2331Z,

        [XmlEnum("2332Z")]
        Item2332Z,

        [XmlEnum("2341Z")]
        Item2341Z,

        [XmlEnum("2342Z")]
        Item2342Z,

        [XmlEnum("2343Z")]
        Item2343Z,

        [XmlEnum("2344Z")]
        Item2344Z,

        [XmlEnum("2345Z")]
        Item2345Z,

        [XmlEnum("2351Z")]
        Item2351Z,

        [XmlEnum("2352Z")]
        Item2352Z,

        [XmlEnum("2361Z")]
        Item2361Z,

        [XmlEnum("2362Z")]
        Item2362Z,

        [XmlEnum("2363Z")]
        Item2363Z,

        [XmlEnum("2364Z")]
        Item2364Z,

        [XmlEnum("2365Z")]
        Item2365Z,

        [XmlEnum("2366Z")]
        Item2366Z,

        [XmlEnum("2370A")]
        Item2370A,

        [XmlEnum("2370B")]
        Item2370B,

        [XmlEnum("2391Z")]
        Item2391Z,

        [XmlEnum("2399Z")]
        Item2399Z,

        [XmlEnum("2410Z")]
        Item2410Z,

        [XmlEnum("2420Z")]
        Item2420Z,

        [XmlEnum("2431Z")]
        Item2431Z,

        [XmlEnum("2432Z")]
        Item2432Z,

        [XmlEnum("2433Z")]
        Item2433Z,

        [XmlEnum("2434Z")]
        Item2434Z,

        [XmlEnum("2441Z")]
        Item2441Z,

        [XmlEnum("2442A")]
        Item2442A,

        [XmlEnum("2442B")]
        Item2442B,

        [XmlEnum("2443Z")]
        Item2443Z,

        [XmlEnum("2444Z")]
        Item2444Z,

        [XmlEnum("2445Z")]
        Item2445Z,

        [XmlEnum("2446Z")]
        Item2446Z,

        [XmlEnum("2451Z")]
        Item2451Z,

        [XmlEnum("6120Z")]
        Item6120Z,

        [XmlEnum("6190A")]
        Item6190A,

        [XmlEnum("6190B")]
        Item6190B,

        [XmlEnum("6210A")]
        Item6210A,

        [XmlEnum("6210B")]
        Item6210B,

        [XmlEnum("6220A")]
        Item6220A,

        [XmlEnum("6220B")]
        Item6220B,

        [XmlEnum("6290Z")]
        Item6290Z,

        [XmlEnum("6310A")]
        Item6310A,

        [XmlEnum("6310B")]
        Item6310B,

        [XmlEnum("6310C")]
        Item6310C,

        [XmlEnum("6310D")]
        Item6310D,

        [XmlEnum("6391Z")]
        Item6391Z,

        [XmlEnum("6392Z")]
        Item6392Z,

        [XmlEnum("6411Z")]
        Item6411Z,

        [XmlEnum("6419Z")]
        Item6419Z,

        [XmlEnum("6421Z")]
        Item6421Z,

        [XmlEnum("6422Z")]
        Item6422Z,

        [XmlEnum("6431Z")]
        Item6431Z,

        [XmlEnum("6432Z")]
        Item6432Z,

        [XmlEnum("6491Z")]
        Item6491Z,

        [XmlEnum("6492A")]
        Item6492A,

        [XmlEnum("6492B")]
        Item6492B,

        [XmlEnum("6499Z")]
        Item6499Z,

        [XmlEnum("6511Z")]
        Item6511Z,

        [XmlEnum("6512Z")]
        Item6512Z,

        [XmlEnum("6520Z")]
        Item6520Z,

        [XmlEnum("6530Z")]
        Item6530Z,

        [XmlEnum("6611Z")]
        Item6611Z,

        [XmlEnum("6612Z")]
        Item6612Z,

        [XmlEnum("6619Z")]
        Item6619Z,

        [XmlEnum("6621Z")]
        Item6621Z,

        [XmlEnum("6622Z")]
        Item6622Z,

        [XmlEnum("6629Z")]
        Item6629Z,

        [XmlEnum("6630Z")]
        Item6630Z,

        [XmlEnum("6811Z")]
        Item6811Z,

        [XmlEnum("6812A")]
        Item6812A,

        [XmlEnum("6812B")]
        Item6812B,

        [XmlEnum("6812C")]
        Item6812C,

        [XmlEnum("6820Z")]
        Item6820Z,

        [XmlEnum("6831Z")]
        Item6831Z,

        [XmlEnum("6832A")]
        Item6832A,

        [XmlEnum("6832B")]
        Item6832B,

        [XmlEnum("6832C")]
        Item6832C,

        [XmlEnum("6910Z")]
        Item6910Z,

        [XmlEnum("6920A")]
        Item6920A,

        [XmlEnum("6920B")]
        Item6920B,

        [XmlEnum("6920C")]
        Item6920C,

        [XmlEnum("7010A")]
        Item7010A,

        [XmlEnum("7010B")]
        Item7010B,

        [XmlEnum("7020Z")]
        Item7020Z,

        [XmlEnum("7111Z")]
        Item7111Z,

        [XmlEnum("7112A")]
        Item7112A,

        [XmlEnum("7112B")]
        Item7112B,

        [XmlEnum("7120A")]
        Item7120A,

        [XmlEnum("7120B")]
        Item7120B,

        [XmlEnum("7120C")]
        Item7120C,

        [XmlEnum("7210Z")]
        Item7210Z,

        [XmlEnum("7220Z")]
        Item7220Z,

        [XmlEnum("7311Z")]
        Item7311Z,

        [XmlEnum("7312Z")]
        Item7312Z,

        [XmlEnum("7320Z")]
        Item7320Z,

        [XmlEnum("7330A")]
        Item7330A,

        [XmlEnum("7330B")]
        Item7330B,

        [XmlEnum("7411Z")]
        Item7411Z,

        [XmlEnum("7412Z")]
        Item7412Z,

        [XmlEnum("7413Z")]
        Item7413Z,

        [XmlEnum("7414Z")]
        Item7414Z,

        [XmlEnum("7420Z")]
        Item7420Z,

        [XmlEnum("7430Z")]
        Item7430Z,

        [XmlEnum("7491Z")]
        Item7491Z,

        [XmlEnum("7499Z")]
        Item7499Z,

        [XmlEnum("7500Z")]
        Item7500Z,

        [XmlEnum("7711Z")]
        Item7711Z,

        [XmlEnum("7712Z")]
        Item7712Z,

        [XmlEnum("7721Z")]
        Item7721Z,

        [XmlEnum("7722Z")]
        Item7722Z,

        [XmlEnum("7731Z")]
        Item7731Z,

        [XmlEnum("7732Z")]
        Item7732Z,

        [XmlEnum("7733Z")]
        Item7733Z,

        [XmlEnum("7734Z")]
        Item7734Z,

        [XmlEnum("7735Z")]
        Item7735Z,

        [XmlEnum("7739Z")]
        Item7739Z,

        [XmlEnum("7740A")]
        Item7740A,

        [XmlEnum("7740B")]
        Item7740B,

        [XmlEnum("7751Z")]
        Item7751Z,

        [XmlEnum("7752Z")]
        Item7752Z,

        [XmlEnum("7810Z")]
        Item7810Z,

        [XmlEnum("7820Z")]
        Item7820Z,

        [XmlEnum("7911Z")]
        Item7911Z,

        [XmlEnum("7912Z")]
        Item7912Z,

        [XmlEnum("7990Z")]
        Item7990Z,

        [XmlEnum("8001Z")]
        Item8001Z,

        [XmlEnum("8009Z")]
        Item8009Z,

        [XmlEnum("8110Z")]
        Item8110Z,

        [XmlEnum("8121Z")]
        Item8121Z,

        [XmlEnum("8122A")]
        Item8122A,

        [XmlEnum("8122B")]
        Item8122B,

        [XmlEnum("8123A")]
        Item8123A,

        [XmlEnum("8123B")]
        Item8123B,

        [XmlEnum("8130Z")]
        Item8130Z,

        [XmlEnum("8210Z")]
        Item8210Z,

        [XmlEnum("8220Z")]
        Item8220Z,

        [XmlEnum("8230Z")]
        Item8230Z,

        [XmlEnum("8240Z")]
        Item8240Z,

        [XmlEnum("8291Z")]
        Item8291Z,

        [XmlEnum("4751Z")]
        Item4751Z,

        [XmlEnum("4752Z")]
        Item4752Z,

        [XmlEnum("4753Z")]
        Item4753Z,

        [XmlEnum("4754Z")]
        Item4754Z,

        [XmlEnum("4755Z")]
        Item4755Z,

        [XmlEnum("4761Z")]
        Item4761Z,

        [XmlEnum("4762Z")]
        Item4762Z,

        [XmlEnum("4763Z")]
        Item4763Z,

        [XmlEnum("4764Z")]
        Item4764Z,

        [XmlEnum("4769A")]
        Item4769A,

        [XmlEnum("4769B")]
        Item4769B,

        [XmlEnum("4769C")]
        Item4769C,

        [XmlEnum("4771Z")]
        Item4771Z,

        [XmlEnum("4772Z")]
        Item4772Z,

        [XmlEnum("4773Z")]
        Item4773Z,

        [XmlEnum("4774Z")]
        Item4774Z,

        [XmlEnum("4775Z")]
        Item4775Z,

        [XmlEnum("4776A")]
        Item4776A,

        [XmlEnum("4776B")]
        Item4776B,

        [XmlEnum("4777Z")]
        Item4777Z,

        [XmlEnum("4778Z")]
        Item4778Z,

        [XmlEnum("4779A")]
        Item4779A,

        [XmlEnum("4779B")]
        Item4779B,

        [XmlEnum("4779C")]
        Item4779C,

        [XmlEnum("4781Z")]
        Item4781Z,

        [XmlEnum("4782Z")]
        Item4782Z,

        [XmlEnum("4783Z")]
        Item4783Z,

        [XmlEnum("4791Z")]
        Item4791Z,

        [XmlEnum("4792Z")]
        Item4792Z,

        [XmlEnum("4911Z")]
        Item4911Z,

        [XmlEnum("4912Z")]
        Item4912Z,

        [XmlEnum("4920Z")]
        Item4920Z,

        [XmlEnum("4931Z")]
        Item4931Z,

        [XmlEnum("4932Z")]
        Item4932Z,

        [XmlEnum("4933Z")]
        Item4933Z,

        [XmlEnum("4934Z")]
        Item4934Z,

        [XmlEnum("4939Z")]
        Item4939Z,

        [XmlEnum("4941Z")]
        Item4941Z,

        [XmlEnum("4942Z")]
        Item4942Z,

        [XmlEnum("4950A")]
        Item4950A,

        [XmlEnum("4950B")]
        Item4950B,

        [XmlEnum("5010Z")]
        Item5010Z,

        [XmlEnum("5020Z")]
        Item5020Z,

        [XmlEnum("5030Z")]
        Item5030Z,

        [XmlEnum("5040Z")]
        Item5040Z,

        [XmlEnum("5110Z")]
        Item5110Z,

        [XmlEnum("5121Z")]
        Item5121Z,

        [XmlEnum("5122Z")]
        Item5122Z,

        [XmlEnum("5210A")]
        Item5210A,

        [XmlEnum("5210B")]
        Item5210B,

        [XmlEnum("5221A")]
        Item5221A,

        [XmlEnum("5221B")]
        Item5221B,

        [XmlEnum("5222A")]
        Item5222A,

        [XmlEnum("5222B")]
        Item5222B,

        [XmlEnum("5223Z")]
        Item5223Z,

        [XmlEnum("5224A")]
        Item5224A,

        [XmlEnum("5224B")]
        Item5224B,

        [XmlEnum("5224C")]
        Item5224C,

        [XmlEnum("5225Z")]
        Item5225Z,

        [XmlEnum("5226Z")]
        Item5226Z,

        [XmlEnum("5231Z")]
        Item5231Z,

        [XmlEnum("5232Z")]
        Item5232Z,

        [XmlEnum("5310Z")]
        Item5310Z,

        [XmlEnum("5320Z")]
        Item5320Z,

        [XmlEnum("5330Z")]
        Item5330Z,

        [XmlEnum("5510Z")]
        Item5510Z,

        [XmlEnum("5520Z")]
        Item5520Z,

        [XmlEnum("5530Z")]
        Item5530Z,

        [XmlEnum("5540Z")]
        Item5540Z,

        [XmlEnum("5590Z")]
        Item5590Z,

        [XmlEnum("5611Z")]
        Item5611Z,

        [XmlEnum("5612Z")]
        Item5612Z,

        [XmlEnum("5621Z")]
        Item5621Z,

        [XmlEnum("5622Z")]
        Item5622Z,

        [XmlEnum("5630Z")]
        Item5630Z,

        [XmlEnum("5640Z")]
        Item5640Z,

        [XmlEnum("5811Z")]
        Item5811Z,

        [XmlEnum("5812Z")]
        Item5812Z,

        [XmlEnum("5813Z")]
        Item5813Z,

        [XmlEnum("5819Z")]
        Item5819Z,

        [XmlEnum("5821Z")]
        Item5821Z,

        [XmlEnum("5829Z")]
        Item5829Z,

        [XmlEnum("5911Z")]
        Item5911Z,

        [XmlEnum("5912Z")]
        Item5912Z,

        [XmlEnum("5913Z")]
        Item5913Z,

        [XmlEnum("5914Z")]
        Item5914Z,

        [XmlEnum("5920Z")]
        Item5920Z,

        [XmlEnum("6010Z")]
        Item6010Z,

        [XmlEnum("6020Z")]
        Item6020Z,

        [XmlEnum("6031Z")]
        Item6031Z,

        [XmlEnum("6039Z")]
        Item6039Z,

        [XmlEnum("6110A")]
        Item6110A,

        [XmlEnum("6110B")]
        Item6110B,

        [XmlEnum("8693Z")]
        Item8693Z,

        [XmlEnum("8694Z")]
        Item8694Z,

        [XmlEnum("8695Z")]
        Item8695Z,

        [XmlEnum("8696Z")]
        Item8696Z,

        [XmlEnum("8697Z")]
        Item8697Z,

        [XmlEnum("8699A")]
        Item8699A,

        [XmlEnum("8699B")]
        Item8699B,

        [XmlEnum("8699C")]
        Item8699C,

        [XmlEnum("8699D")]
        Item8699D,

        [XmlEnum("8710Z")]
        Item8710Z,

        [XmlEnum("8720Z")]
        Item8720Z,

        [XmlEnum("8730Z")]
        Item8730Z,

        [XmlEnum("8791Z")]
        Item8791Z,

        [XmlEnum("8799Z")]
        Item8799Z,

        [XmlEnum("8810Z")]
        Item8810Z,

        [XmlEnum("8891Z")]
        Item8891Z,

        [XmlEnum("8899Z")]
        Item8899Z,

        [XmlEnum("9011Z")]
        Item9011Z,

        [XmlEnum("9012Z")]
        Item9012Z,

        [XmlEnum("9013Z")]
        Item9013Z,

        [XmlEnum("9020A")]
        Item9020A,

        [XmlEnum("9020B")]
        Item9020B,

        [XmlEnum("9020C")]
        Item9020C,

        [XmlEnum("9031A")]
        Item9031A,

        [XmlEnum("9031B")]
        Item9031B,

        [XmlEnum("9039Z")]
        Item9039Z,

        [XmlEnum("9111Z")]
        Item9111Z,

        [XmlEnum("9112Z")]
        Item9112Z,

        [XmlEnum("9121A")]
        Item9121A,

        [XmlEnum("9121B")]
        Item9121B,

        [XmlEnum("9121C")]
        Item9121C,

        [XmlEnum("9122Z")]
        Item9122Z,

        [XmlEnum("9130Z")]
        Item9130Z,

        [XmlEnum("9141A")]
        Item9141A,

        [XmlEnum("9141B")]
        Item9141B,

        [XmlEnum("9142Z")]
        Item9142Z,

        [XmlEnum("9200Z")]
        Item9200Z,

        [XmlEnum("9311Z")]
        Item9311Z,

        [XmlEnum("9312Z")]
        Item9312Z,

        [XmlEnum("9313Z")]
        Item9313Z,

        [XmlEnum("9319Z")]
        Item9319Z,

        [XmlEnum("9321Z")]
        Item9321Z,

        [XmlEnum("9329A")]
        Item9329A,

        [XmlEnum("9329B")]
        Item9329B,

        [XmlEnum("9411Z")]
        Item9411Z,

        [XmlEnum("9412Z")]
        Item9412Z,

        [XmlEnum("9420Z")]
        Item9420Z,

        [XmlEnum("9491Z")]
        Item9491Z,

        [XmlEnum("9492Z")]
        Item9492Z,

        [XmlEnum("9499Z")]
        Item9499Z,

        [XmlEnum("9510Z")]
        Item9510Z,

        [XmlEnum("9521Z")]
        Item9521Z,

        [XmlEnum("9522Z")]
        Item9522Z,

        [XmlEnum("9523Z")]
        Item9523Z,

        [XmlEnum("9524Z")]
        Item9524Z,

        [XmlEnum("9525Z")]
        Item9525Z,

        [XmlEnum("9529Z")]
        Item9529Z,

        [XmlEnum("9531A")]
        Item9531A,

        [XmlEnum("9531B")]
        Item9531B,

        [XmlEnum("9531C")]
        Item9531C,

        [XmlEnum("9532Z")]
        Item9532Z,

        [XmlEnum("9540Z")]
        Item9540Z,

        [XmlEnum("9610Z")]
        Item9610Z,

        [XmlEnum("9621Z")]
        Item9621Z,

        [XmlEnum("9622Z")]
        Item9622Z,

        [XmlEnum("9623Z")]
        Item9623Z,

        [XmlEnum("9630Z")]
        Item9630Z,

        [XmlEnum("9640Z")]
        Item9640Z,

        [XmlEnum("9691Z")]
        Item9691Z,

        [XmlEnum("9699Z")]
        Item9699Z,

        [XmlEnum("9700Z")]
        Item9700Z,

        [XmlEnum("9810Z")]
        Item9810Z,

        [XmlEnum("9820Z")]
        Item9820Z,

        [XmlEnum("9900Z")]
        Item9900Z,

        [XmlEnum("8292Z")]
        Item8292Z,

        [XmlEnum("8299A")]
        Item8299A,

        [XmlEnum("8299B")]
        Item8299B,

        [XmlEnum("8411Z")]
        Item8411Z,

        [XmlEnum("8412Z")]
        Item8412Z,

        [XmlEnum("8413Z")]
        Item8413Z,

        [XmlEnum("8421Z")]
        Item8421Z,

        [XmlEnum("8422Z")]
        Item8422Z,

        [XmlEnum("8423Z")]
        Item8423Z,

        [XmlEnum("8424Z")]
        Item8424Z,

        [XmlEnum("8425Z")]
        Item8425Z,

        [XmlEnum("8430Z")]
        Item8430Z,

        [XmlEnum("8510Z")]
        Item8510Z,

        [XmlEnum("8520Z")]
        Item8520Z,

        [XmlEnum("8531Z")]
        Item8531Z,

        [XmlEnum("8532A")]
        Item8532A,

        [XmlEnum("8532B")]
        Item8532B,

        [XmlEnum("8532C")]
        Item8532C,

        [XmlEnum("8532D")]
        Item8532D,

        [XmlEnum("8533A")]
        Item8533A,

        [XmlEnum("8533B")]
        Item8533B,

        [XmlEnum("8540Z")]
        Item8540Z,

        [XmlEnum("8551Z")]
        Item8551Z,

        [XmlEnum("8552Z")]
        Item8552Z,

        [XmlEnum("8553Z")]
        Item8553Z,

        [XmlEnum("8559A")]
        Item8559A,

        [XmlEnum("8559B")]
        Item8559B,

        [XmlEnum("8559C")]
        Item8559C,

        [XmlEnum("8559D")]
        Item8559D,

        [XmlEnum("8561Z")]
        Item8561Z,

        [XmlEnum("8569Z")]
        Item8569Z,

        [XmlEnum("8610Z")]
        Item8610Z,

        [XmlEnum("8621Z")]
        Item8621Z,

        [XmlEnum("8622Z")]
        Item8622Z,

        [XmlEnum("8623Z")]
        Item8623Z,

        [XmlEnum("8691A")]
        Item8691A,

        [XmlEnum("8691B")]
        Item8691B,

        [XmlEnum("8692Z")]
        Item8692Z,
    }
}
