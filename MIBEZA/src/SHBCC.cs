/*
 * Holds one shared SHBCC object that carries a group of string constants and a set of read-write
 * string properties. The constants are fixed Base64-shaped text. Because they are const, their
 * text is embedded wherever they are used. The properties start as null and are filled and read
 * through the single instance that Create returns. Every caller reaches the same object, so a
 * value set on a property stays visible to every later reader until it is overwritten.
 */
using System.Windows.Forms;

namespace MIBEZA
{
    /// <summary>
    /// The class declares no constructor, so other code in the assembly can still call new SHBCC().
    /// Only the Create property enforces the one-instance rule.
    /// </summary>
    internal class SHBCC
    {
        /// <summary>
        /// This is the backing field for Create. It stays null until Create is first read.
        /// Afterwards it always holds that first instance, because nothing else assigns it.
        /// </summary>
        private static SHBCC m_SHBCC;

        #region External Code Mapping

        /// <summary>
        /// Each Msg value is Base64 text. Its length is a multiple of four, and it ends in =
        /// padding where needed. Being const, a change here only reaches other assemblies that use
        /// it once they are rebuilt.
        /// </summary>
        public const string Msg10001 = "o0bLa0LOrStli3TbJGw5d9r+XZJc02K0n3I71So4YzDmpHdrMz5ut8eojGn4tZG5Gxp57U1w2D0agry9LYgLfBBicwA07ABhOJTtZ0GXiBrWAwMcmhc66JrXLv0wA6ZrRh9JQU/fWQHSnQODeXxNRHQ6Aqzbny/M6ZLlgYQ2F1A1x3ekj0XZ7umcrpy6/cxPMtv05KsnjbNqWV7yrNVkFRAoxmZ8ur+J8CbBjg5Uuzqi9mRNgsmGynxI0pK7gBXiAOOl3PyWxXjDhoD9XhkSkA==";
        public const string Msg10002 = "REGNmKA50nXmyCGQAGkPYrQxD9bxSouViRxsmJAoz4Az6gZFO3OB0NgD85W4SGdCUJKcWm8XOgoPUOPtIzMDuTdj16vo+4npTzHxWr/m3clCFTN9Nu7oFlj3EAv3n6xQnGGMLN9WYuZ549mfQQiyBJAvI3m94qGzw1BSsxRjz38H0Q6jOdEh+/BZnIkxcHvdRb4pN1KAktAn05YTX6RCT/jAWY2sS0PyMxA6FD4VV2OvlSptCAwBOaBiE8+nNKWuaSdgNrfI/JM4drDB/oHa0yQV4cGAxg+KTbXal+v0WVmCZAbWVZ19muDt0P01BVrw";
        public const string Msg10003 = "l4Mak+NMlqd+DVXhqUZ10UWfbdz/KrRBRSP1ORv2NceYe/kcDbpkDEpBxfI4tc84jzGUZJ+gq26shXLUzIvt2fDVIPR5KwmShQYHiY03rfobZtbgBUcUrm4eWTQq4E2p";
        public const string Msg10004 = "3oqqjN1e38y1QCH/ZnRCUpW1pnfbolf6/Nd6y/a2hrCGe7bjRaBhsYAIQRpfbszOSF3pqDvVQGrWPnVH2GbPGIiz3y5OhCg6RvuWe3uMqIqAOuhGnZdRjx5HyPr3weDN";
        public const string Msg10005 = "0pRJi8CnePvAWy5NxsIBXRJYEXeRkYbdKq7o9lQbejPgLFg8YWVK+dYu4FwG0VcqoMqOR1Yu2oJN0zfw82l6YDuL/UvDr54ddNVujQeqekT+B7MSTm9e51/q6ozXx80TNfDIm+61tfqJ50e/7yQhpY7aWGlK2HLT+H7MVQ2XK8f0xWkrOqKKLWNu+PGaVwv+/IMDhTQyTQYj8+pfUHCqQOgVX9CbBzkjiuRnWnbX7d9qKLBNo605rGpf3ia60WC7mQOGmRheft81h+UeD826VVnVr1TPNEKYwJTN34BlgnE=";
        public const string Msg10006 = "A/mjvjZuwVQ/dmEDJqQHCT70idOUjAGeFGvKx19zUcz66Kem4abFjV326yN2RdtJbo4iG6g+lhzgRPaXraPoS9b3bnAIxwn0kDT7LdUDqJyWVXszr31nJhIXum1xiZnFWO92N3h6Afn77ac5R+Ob8dhS5NHMv30hk+LauASteNlTCZchFzxKSEEHmIpBOpfnI+ECqCP18eQz2cxCjUs9qvG1s3bNDhls4196atzfhNoUSP7Ac7YjVGQIwt9tYIa/vApDLsNat2od/KW5ergi7RczHOvIWv5tS2TW+YoP/dcr7ZhW/JOuuh7c2mwm+S1GWFs3n24XzYxfo04UqHvO7ohkwrmJah001JRdwf2rr71CX8wUu9c4mHFVMLjros0m0ncRPrGuxDPKEeBSHCmidQ==";
        public const string Msg10007 = "7D7v09WoZs56xI151pLw8xT8eI19OqUMGv/7aR/x/EPF7u+n18LGSnVtYyBvhI8tIood1LXlRwvDf37a/JMOcw7r4yRU72mn+jRN8thfUXa7tXuM/UXH09/VUJs/I8DTf9eT0sEfEkkXBfmG1ZQAnS/o8Guv1/Qb+S7NyrAjhjnKFJm/Zz5Gij1l/8cLQA6ITOVXguC7sEeXOEU3tPt5W/wi1K2m3wPTc76p8NWvWNGSZ86JITndxRP0d3prxsOE";
        public const string Msg10008 = "TAaQvYRdh7VFltnyH278v3nzBHfuWK9lhenx/qTOVY0BZp7nIHnQX/wSkj9RbqV4v4P+PRwh03oLSAuAIwR9oPcPsYZXWTt1jgbXdAUJFPTVLYFB3KeSBsYUMSeySZr2azdg8gZFp1MYSoZNPntTDlt3q7HFupuowssOSCPFtZ2VdpLqDFYtoyEv5Uu2dOv1FQALIaSxgWzTbWLo/r2qHM4TZfymLV4PGYVQi4S+uPknnnKZmBDiBRxHsrMWOIrlQLiPzGHrytavHMrEbTd27ON+BNm6TYLdLL87AOOwTdV+PHrafX8HNtjgGmeKZUOKPA67FqD2PvWsaEF49Wi7t2bLaCb9aFCJ9Sw51LUK0BtGyAnG1Vhgp7TG7LQ+8PmIhKCMU+sqtRi2L1jOi0nYw3E8has+G7b3kNP8Mj1SqeO+ckJj+Eyzhqk00Yc+aAdfC19XXtufEQf9w3Gw+6ES/bKVLK+WoQ0ftlsjClBcMbjii0FsjPLdm+i1wrT/+y1HZ1Xwpt9so682Zne6x8Br4YkV02UXRWVFtwlXXnhGhVFl+KUoex5bgQM+LNjDV+JdV+vmAbK+V7uFpCxz0K08HFxNGTHUAJqWLxwcQEVRu0onuhCMPeXptwRrP5fQ5Aj3UU8Bc5AcUKyGraiLYKTgZWHmJswUqD2SlpnOae+0VB5aQY0m9/2JZ+XQ+ecC8/SM";
        /// <summary>
        /// The two-letter constants from here through AH each hold 24 Base64 characters ending in
        /// ==, which is exactly 16 bytes once converted from Base64.
        /// </summary>
        public const string AE = "z/DcGfyKQaQiuy9MJXPhwQ==";
        public const string AA = "4KVIJlre6PH9aqnuZ3PXAA==";
        public const string AC = "9D4nAAVrk/8r23ZwdH7X7A==";
        public const string AG = "mQm4CqrfBGdenWBKjDj8Xw==";
        public const string AD = "YY61cDsoXg9xuiWxxWSiiA==";
        public const string AB = "M1AhMB0TIuftprZxc4imlw==";
        public const string AF = "gWSvdY79Cx8XOhsIjLYgpg==";
        public const string AH = "97xl0U/hGJ65wVQSYvmHIA==";
        /// <summary>
        /// CTT and the C-prefixed constants after it are longer Base64 values of differing lengths.
        /// Several of them begin with the same leading characters, so tell them apart by comparing
        /// the whole string, not a prefix.
        /// </summary>
        public const string CTT = "gpif8cSQj7ajAsaC9XqysACToQSd/DSgybI8g2wA04rKxOI3OzuNyEStxoAEQ1bYfjq132/RcKNreyJ9GbW0LA==";
        public const string CFT = "bUiYtndjt8bolU0o5fPPCZpU0pWqVJjY51ZK";
        public const string CST = "GJnjTh5rkDy0oRPVFEhWaztJ9se2uv3FDcVMu2Aft5OI509BTFPAw/7dV6Ij1+tb";
        public const string CPT = "GJnjTh5rkDy0oRPVFEhWa7KtC4nEKV+5r5f9HKwQMo0Hy7dJEn8enFV2SZ6wxqNx79v0UhDhZNl0lNgA3QsxbzN0vwnCF6r2YSPPceGcp7M=";
        public const string CET = "GJnjTh5rkDy0oRPVFEhWa/26FIoxKmxTulW/jDVWRp0xscPq1kcqbipI5Tr9RyEfCtSbp6H9jJDldCc95dwc5g==";
        public const string CSNT = "GJnjTh5rkDy0oRPVFEhWa7GXtySRodMEMg1jUYjpkDxP807fcRuVDObC3lOPZuzfOYXDEyVGDPKmBaasjL8dbg==";
        public const string CPNT = "GJnjTh5rkDy0oRPVFEhWa7KtC4nEKV+5r5f9HKwQMo0Hy7dJEn8enFV2SZ6wxqNx86UehfU9MlieEM/wHkAEL22uRBcahNCYz+5wfKlyTHKmEmvnLcGWIXHOkPqcgU4v";
        public const string CENT = "GJnjTh5rkDy0oRPVFEhWa/26FIoxKmxTulW/jDVWRp0xscPq1kcqbipI5Tr9RyEflqzO2/4HkuHUsX0r1pavnxB20SzrR+DhOXCMI9p9Uv8=";
        public const string CW = "3Gi6Xm+qiHge70cAk0YKnpPNVxmJZgbxk+DH+opwPuLq11s4V4x28MfKY4QRDWnz2NtUc8tF4p7UQvxUZyYKX3K4H72xtYKEbZMOFeyNdI5GtrnsKWrMguQ6Tac/aWUC";
        /// <summary>
        /// S0 through S9 are also Base64 text. S3 through S8 share the same opening characters, so
        /// any matching against them must use the full value.
        /// </summary>
        public const string S0 = "dJFm0w9PAN7AfIn46ScXRaFETrKOvta1XEOT9FQDYvLE+Dmxl4Q5Q3Esf6COkhlGACJj05LrttcJI5nDy2Yp53DcZkljg5WobboXrCCWjJvTurwRAOXTfSI+HXn1HDJtDzPOigd7PYTkC+5vSViKNbcQTtc0/MXKE3FNfQR3mnBv1ExUIC+QWfBG8JEP4x4RgVQri89S+mblRm1kSDxrDbfq+pq74sYsMRynNS+TeW8voXmRmS4CnG9zVrZiMYxU59jC2EOBrQfgOTp2mu22vM44TVf4d8D8TEZDGqFDf4K1S0p82iDtAw0urkRvOj5ytQOaffaIIx69s4uyYJENBoVnWkwP2QW8MMrMMy3PbaH3DcwljTnbybVUMvsTlAWaV/LxzCTsxLiHVyc0VfQS61mn/4R5pBE0msYAGF8hDmCqnsECwhNGn8LrssC/LQbO+jSjYyswqesPmFBUGByBVW6DHlZQVyo2WmYhy3MCPebGALlXc5wtDxGAIxTJ85GX+kt+B8VqaV3bD1+Z6kX8Ln2vIHxTffRh0zl9pkxqg9NDv384pA3uqdKrbUNZHpNgJq6TP46jdManUQorbD6/Rg==";
        public const string S1 = "ESTGC0crhWnrJrCdfZO0MVWRgRZLsguXCOqasPoCrhIwhx7oEKSCKUJ9Zal501dT";
        public const string S2 = "6Kn8Rms67RB678vMnvfLVUYC12LfO0ZgsB40/sTB93XgXZy+duVlLQxbaPJudp17+4B4pf11cO1P6jW9x7pNBpxW9mlaNh//KiMsHwW5iehykIM3x6MCHVNFT3uWdnD5zYf4JiNNVCDB3ewTwKbsmHhwbgM53WPxhGlyNZPpUXWR0v59eHOPOM68s9nxbqBIztyUl7NB7E/kbxatt7KgbfpVLoBypJbcjlOzQOM5TgYcYk1ET+MCAOsozXGej8eLQjYt0DfpYyTii1GF+y/dolSNOZiq3q7Ux9BiEpBgMWJWz8nFPjT8cV6kJtsY6oSOmRwOki+zTjoXlb0HNxpp1g==";
        public const string S3 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViAEWvJH1/TX2B4V86NDTwe6ppI+O/dt5b2svWNbxZ+gy3HkE2vrsccXRNMubN/chmA/GF/x5RI6Wzi9ZXDzX24y1Kns2zcNYWFhHxZrHh2R1E3/XT69i6kRMh3oD4jpSyYWiy+S/LU9VHlq0imUN6BuYlnDPAPVHRU+yruEGI26NFOtDph07s81QNxobmlgZgg5uIsP5m18N8Wc/bBsUsKIPYschQlXQaiUh0FzbhO97up7cK2cQ3RKIHpx3oZZAkFxtfV2oWziKFmO4FTnybOeI/QH5sR0mekQfGjDoHU0SPEeak49zEq9lx2xAHE6aHCkbuAJ+8aNGPOgBMuEIF0gJPGqluWYOn182SHwP9uF1DOIoQS7+yxHaUAYguftLGL54cSK0dZArrNHqLBdw+FsGryqayvYvBI5INankqi8sg==";
        public const string S4 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViAEWvJH1/TX2B4V86NDTwe6ppI+O/dt5b2svWNbxZ+gy3HkE2vrsccXRNMubN/chmA/GF/x5RI6Wzi9ZXDzX24y1Kns2zcNYWFhHxZrHh2R1E3/XT69i6kRMh3oD4jpSyYWiy+S/LU9VHlq0imUN6BuYlnDPAPVHRU+yruEGI26NDyWZwY2udAzhqfHWidL0OqPPP8RiWX5owSolPMQ8TIUhX8u01dJC2nr0BflNGAiTJ+8CDnZsRk+C5b2qzPLQJ9t5ZL/nQLHwQ+c28MFh5p2JQmJkXhLnuVe4Evuaf4KF9plFf6OKxddI/2S+GxFGAK2UsEw8iL1/jMX3yXt8pjn";
        public const string S5 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCDp6qh628W+E9HC8bFbvsA5y6fhxNt2SH2+rsEuO8SR5zx4HffNLQYJuj7dwbtXVt6AxUcZlWuVYN3qdEY8dnZ";
        public const string S6 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCaCZcctx6ubOeO3ieX0P77H9UcSLUh5rueGQZkVxYE2ruQwoguG/v+DZjkRqzdNKd3YG3j1AxcEJmU9Tl7HNdw";
        public const string S7 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViACpBmbUCAfUFHGsnF6mMexRUuBQhiqSAYMaTJl0asEVToEO51uY5w1xyVTjmfa6w72cGfJgvYE943z5aK4MSnp0wNMlMlQbHRPQ5Y+Y410Yycum/2VpmkTPRdWaUDpkFbVn1wi3ArRq8I7E5l44iP2ClV7NcGjm5QLKTnKvD10jw==";
        public const string S8 = "8HKZJrt/6xCSLEkzxVirpGrKgGkwt35RYjtG/tXBViCDp6qh628W+E9HC8bFbvsAIF0wM3RDXmOPwiCaVyLvH6/IIXVnYy9NQm+d/AB+dWO/BFAKUcw3iiOQkJNJ+XIAeYiE8iNFK5oTDkCDNu+e3SDQyPD6OP9h8hJbEeADClo=";
        public const string S9 = "UlpYa9v0OINVMYv5o1SKuLR1TTFxNxm0t4Xvfh0rAx79CWn7xGMEHEnaLz/KsXNY";
        /// <summary>
        /// The F-, V- and B-prefixed constants are again 24-character Base64 values, each 16 bytes
        /// once converted, except VG.
        /// </summary>
        public const string FJ = "jGXzp6UWw90Guu11oFmiXg==";
        public const string FE = "tfsoJtMEjOb8/6wu8eF0TA==";
        public const string FB = "zmNeC8O/GGnOdspzzbsJvw==";
        public const string FG = "0UYi4c7PMs8CYwcdvnbcuw==";
        public const string FI = "WhI8Avvrr27Pn4TFwfcBQw==";
        public const string FD = "KrSOa6hk/JQBX0aqqyFr/A==";
        public const string FA = "sVldUHJXy96weO6iMJFsqA==";
        public const string FF = "+T2OPxVJvPcXxd4XV60qfA==";
        public const string FH = "hpeAvzAYFZPQIdpNFaY2Xg==";
        public const string FC = "ZIm1UPAUkzlFiND5S5CDBQ==";
        public const string VC = "MYXANszS1509qVudhqcf5g==";
        public const string VA = "Gn8D2jTmSvF5z1mL1xZU4A==";
        public const string VD = "VrOObkoY8k+9uSB0G9412Q==";
        /// <summary>
        /// VB holds exactly the same text as AB, so the two give identical results wherever only
        /// their value is used.
        /// </summary>
        public const string VB = "M1AhMB0TIuftprZxc4imlw==";
        public const string VF = "WgNh/3V2DDHVYhWo/ltQlA==";
        public const string VI = "HDSXAh/QeADXjQ5vtT1fkA==";
        public const string VE = "m8J/ytmj8kOklO+sb8rNWg==";
        public const string VH = "4/cFNiLkEkBcRcyJxriQhw==";
        /// <summary>
        /// VG is 44 Base64 characters with one = of padding, so it converts to 32 bytes rather than
        /// the 16 of its neighbours.
        /// </summary>
        public const string VG = "obH9LzJ5hV1HqLCcxWeDo8AF1xeIjqRwtxlPn/3l1Ak=";
        public const string BE = "a1XbewLVFeyhJsRqCyw/vg==";
        public const string BA = "AxgoJKljf+ZAdvROqqi2Fw==";
        public const string BC = "5G6TzstdXuXwbw4nNssjEw==";
        public const string BG = "7fpDFzdi2QAtmXn5XJbYSw==";
        public const string BD = "b+Vd8GPDrC5Mio8RZH5VFA==";
        public const string BB = "I35mciA8M8hi6B94Nk4p6A==";
        public const string BF = "HaptIjTNsmho9Gg4JnOQlw==";
        public const string TN = "qfwx7O5EBVkTSuqxapjXVg==";
        /// <summary>
        /// TC is a longer Base64 value of 172 characters, unlike the 24-character TN just before
        /// it.
        /// </summary>
        public const string TC = "GJgORk7Fpo34RY3Ylr1P8HVb9P0RwlqnrEqt1c+soT/xVY1ANJ4Hrpq7ngnKVXT7eEi8G2e0sC+3cmEDdLzbs08/ePyfGbtQf3W1dK6zSVYp172DK18PfPe4L0205yKf8T9+NCU6Zv72JwRnNuM4y4dzLo+EPIAi9QlH/LmHiLM=";
        /// <summary>
        /// HW is the only constant here made of plain digits rather than Base64-looking text. Being
        /// a string, it has to be parsed before any numeric use.
        /// </summary>
        public const string HW = "256";
        /// <summary>
        /// ZK1 has exactly the same text as VI, while ZK2 matches no other constant in this class.
        /// </summary>
        public const string ZK1 = "HDSXAh/QeADXjQ5vtT1fkA==";
        public const string ZK2 = "nleJ5ZwoUZIIOgZ3OQHagg==";

        #endregion

        #region Properties

        /// <summary>
        /// Creates the shared instance lazily on first access and returns that same object on every
        /// later read. Despite the name, it never makes a second object once one exists.
        /// </summary>
        public static SHBCC Create
        {
            get
            {
                // The null test alone decides creation. Once m_SHBCC is set, every later read
                // skips construction and returns the stored reference.
                if (m_SHBCC == null)
                {
                    m_SHBCC = new SHBCC();
                }
                return m_SHBCC;
            }
        }

        /// <summary>
        /// COS and the properties below are auto-implemented strings with no checks. Each starts as
        /// null, accepts null or empty values, and keeps whatever was last assigned.
        /// </summary>
        public string COS { get; set; }

        public string Pi { get; set; }

        public string Pv { get; set; }

        public string K1 { get; set; }

        public string K2 { get; set; }

        public string AM { get; set; }

        public string NM { get; set; }

        #endregion
    }
}
