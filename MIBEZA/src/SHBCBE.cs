using FirebirdSql.Data.FirebirdClient;

namespace MIBEZA
{
    /// <summary>
    /// 백엔드
    /// </summary>
    public class SHBCBE
    {
        #region 멤버

        /// <summary>
        /// Both backing fields are static, so the block behind InfoBlockBE is shared by the whole
        /// process even though its property is an instance member.
        /// </summary>
        private static SHBCBE m_SHBCBE;
        private static SHBCIBBE m_SHBCIBBE;

        /// <summary>
        /// 단일 객체 얻기
        /// </summary>
        public static SHBCBE Create
        {
            // Returns one shared instance, created on first read. SHBCDA takes it in a field
            // initializer, so whatever FO and LUC write is what every other reader sees.
            get
            {
                if (m_SHBCBE == null)
                {
                    m_SHBCBE = new SHBCBE();
                }
                return m_SHBCBE;
            }
        }
        
        /// <summary>
        /// 블록1
        /// </summary>
        public string FIELD1 { get; set; }

        /// <summary>
        /// 블록2
        /// </summary>
        public string FIELD2 { get; set; }

        /// <summary>
        /// 블록3
        /// </summary>
        public string FIELD3 { get; set; }

        /// <summary>
        /// 블록4
        /// </summary>
        public string FIELD4 { get; set; }

        /// <summary>
        /// 블록5
        /// </summary>
        public string FIELD5 { get; set; }

        /// <summary>
        /// 블록6
        /// </summary>
        public string FIELD6 { get; set; }

        /// <summary>
        /// 블록7
        /// </summary>
        public string FIELD7 { get; set; }

        /// <summary>
        /// 블록8 - 카운트
        /// </summary>
        public string FIELD8 { get; set; }

        /// <summary>
        /// 블록9 - 키카운트
        /// </summary>
        public string FIELD9 { get; set; }

        /// <summary>
        /// 블록 스트럭쳐
        /// </summary>
        public SHBCIBBE InfoBlockBE
        {
            // Creates an empty block on first read. B13 stays 0 until LUC fills it.
            get
            {
                if (m_SHBCIBBE == null)
                {
                    m_SHBCIBBE = new SHBCIBBE();
                }
                return m_SHBCIBBE;
            }
            // Because the field is static, a set replaces the block for every caller. Setting null
            // makes the next read build a fresh, empty block instead of returning null.
            set { m_SHBCIBBE = value; }
        }

        /// <summary>
        /// 블록 구조체
        /// </summary>
        public class SHBCIBBE
        {
            /// <summary>
            /// 도구코드 호스트코드
            /// </summary>
            public string B1 { get; set; }

            /// <summary>
            /// 도구코드 유저코드
            /// </summary>
            public string B2 { get; set; }

            /// <summary>
            /// 도구코드 라이선스
            /// </summary>
            public string B3 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 R
            /// </summary>
            public string B4 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 고유
            /// </summary>
            public string B5 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 단말
            /// </summary>
            public string B6 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 기간
            /// </summary>
            public string B7 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 유저수
            /// </summary>
            public string B8 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 고객
            /// </summary>
            public string B9 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 제품
            /// </summary>
            public string B10 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 업체
            /// </summary>
            public string B11 { get; set; }

            /// <summary>
            /// 도구코드 라이선스 유틸
            /// </summary>
            public string B12 { get; set; }

            /// <summary>
            /// 도구코드 사용자 수
            /// </summary>
            public int B13 { get; set; }
        }
        #endregion
    }
}
