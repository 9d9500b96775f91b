/*
 * Defines a flat record of text values, one for each column of a policy data row, that
 * Newtonsoft.Json can read and write. Every property is a string behind a private backing field,
 * so numbers, dates and amounts are kept exactly as the caller supplies them, with no parsing or
 * checks. Most properties reach JSON under their own C# names, while the final seven carry
 * JsonProperty attributes giving them JSON keys that contain spaces, punctuation or Turkish
 * letters. Nothing ties one property to another, so they can be set in any order, and an unset one
 * stays null.
 */
using Newtonsoft.Json;

namespace TransferLibrary
{
    /// <summary>
    /// A mutable transfer record with no methods beyond its properties; any validation or type
    /// conversion of the values happens in the code that fills or reads it.
    /// </summary>
    public class Transfer
    {
        /// <summary>
        /// Backing fields for the upper-case properties; as strings they start null, and the
        /// property of the same name without the m prefix is their only accessor.
        /// </summary>
        string mPOLICE_NO;
        string mYENILEME_NO;
        string mZEYIL_NO;
        string mPARTAJ;
        string mSIGORTALI_UNVANI;
        string mRIZIKO_ADRESI;
        /// <summary>
        /// Dates are kept as strings, so their format is whatever the source supplied; nothing here
        /// parses them or checks that the end date follows the start date.
        /// </summary>
        string mBASLANGIC_TARIHI;
        string mBITIS_TARIHI;
        string mONAY_TARIHI;
        string mURUN_ADI;
        string mURUN_NO;
        string mZEYL_TIPI;
        string mZEYL_TIP_KODU;
        string mDOVIZ_CINSI;
        /// <summary>
        /// Premiums, taxes and commission are strings, so no arithmetic happens on them and a value
        /// such as "1.234,50" is stored as written.
        /// </summary>
        string mNET_PRIM;
        string mBRUT_PRIM;
        string mGDV;
        string mGF;
        string mYSV;
        string mKOMISYON;
        string mTHGF;
        string mPLAKA;
        string mMUSTERI_UNVANI;
        /// <summary>
        /// Identity and tax numbers as strings keep any leading zeros that a numeric type would
        /// drop.
        /// </summary>
        string mVERGI_KIMLIK_NUMARASI;
        string mTC_KIMLIK_NUMARASI;
        string mVERGI_DAIRESI_NOSU;
        string mMARKA_KODU;
        string mMARKA;
        string mIMAL_YILI_MODEL;
        string mTIPI;
        string mMOTOR_NO;
        string mSASI_NO;
        string mARAC_BEDELI;
        string mTESCIL_BELGE_SERI_KOD;
        string mKULLANIM_KODU;
        string mHASARSIZLIK_INDIRIMI;

        /// <summary>
        /// From here on the fields back properties whose names do not match them; the last seven
        /// are exposed under differently spelled C# names.
        /// </summary>
        string mMESLEK;
        string mFAALIYET;
        string mDOVIZ_KURU;
        /// <summary>
        /// Kept separate from mDOVIZ_KURU; the two rate fields are independent, and setting one
        /// leaves the other unchanged.
        /// </summary>
        string mP_Doviz_Kuru;
        string mP_Dask_Police_No;
        string mP_PesinCVadeli;
        string mP_TaksitTarihi;
        string mP_Taksit_Tutari;
        string mU_Ms_DogumTarihi;
        string mP_SanalPos;

        /// <summary>
        /// The constructor is empty, so every property starts null until it is set or filled by
        /// deserialization.
        /// </summary>
        public Transfer()
        {
        }

        /// <summary>
        /// With no JsonProperty attribute, Newtonsoft.Json writes this property under the key
        /// POLICE_NO and matches an incoming key of that name, falling back to a case-insensitive
        /// match.
        /// </summary>
        public string POLICE_NO
        {
            get
            {
                return mPOLICE_NO;
            }

            set
            {
                mPOLICE_NO = value;
            }
        }

        public string YENILEME_NO
        {
            get
            {
                return mYENILEME_NO;
            }

            set
            {
                mYENILEME_NO = value;
            }
        }

        public string ZEYIL_NO
        {
            get
            {
                return mZEYIL_NO;
            }

            set
            {
                mZEYIL_NO = value;
            }
        }

        public string PARTAJ
        {
            get
            {
                return mPARTAJ;
            }

            set
            {
                mPARTAJ = value;
            }
        }

        public string SIGORTALI_UNVANI
        {
            get
            {
                return mSIGORTALI_UNVANI;
            }

            set
            {
                mSIGORTALI_UNVANI = value;
            }
        }

        public string RIZIKO_ADRESI
        {
            get
            {
                return mRIZIKO_ADRESI;
            }

            set
            {
                mRIZIKO_ADRESI = value;
            }
        }

        /// <summary>
        /// BASLANGIC_TARIHI, BITIS_TARIHI and ONAY_TARIHI each hold their own text with no
        /// comparison between them.
        /// </summary>
        public string BASLANGIC_TARIHI
        {
            get
            {
                return mBASLANGIC_TARIHI;
            }

            set
            {
                mBASLANGIC_TARIHI = value;
            }
        }

        public string BITIS_TARIHI
        {
            get
            {
                return mBITIS_TARIHI;
            }

            set
            {
                mBITIS_TARIHI = value;
            }
        }

        public string ONAY_TARIHI
        {
            get
            {
                return mONAY_TARIHI;
            }

            set
            {
                mONAY_TARIHI = value;
            }
        }

        public string URUN_ADI
        {
            get
            {
                return mURUN_ADI;
            }

            set
            {
                mURUN_ADI = value;
            }
        }

        public string URUN_NO
        {
            get
            {
                return mURUN_NO;
            }

            set
            {
                mURUN_NO = value;
            }
        }

        public string ZEYL_TIPI
        {
            get
            {
                return mZEYL_TIPI;
            }

            set
            {
                mZEYL_TIPI = value;
            }
        }

        public string ZEYL_TIP_KODU
        {
            get
            {
                return mZEYL_TIP_KODU;
            }

            set
            {
                mZEYL_TIP_KODU = value;
            }
        }

        public string DOVIZ_CINSI
        {
            get
            {
                return mDOVIZ_CINSI;
            }

            set
            {
                mDOVIZ_CINSI = value;
            }
        }

        /// <summary>
        /// NET_PRIM and BRUT_PRIM are stored independently; nothing checks that the gross figure is
        /// the net one plus the tax fields.
        /// </summary>
        public string NET_PRIM
        {
            get
            {
                return mNET_PRIM;
            }

            set
            {
                mNET_PRIM = value;
            }
        }

        public string BRUT_PRIM
        {
            get
            {
                return mBRUT_PRIM;
            }

            set
            {
                mBRUT_PRIM = value;
            }
        }

        public string GDV
        {
            get
            {
                return mGDV;
            }

            set
            {
                mGDV = value;
            }
        }

        public string GF
        {
            get
            {
                return mGF;
            }

            set
            {
                mGF = value;
            }
        }

        public string YSV
        {
            get
            {
                return mYSV;
            }

            set
            {
                mYSV = value;
            }
        }

        public string KOMISYON
        {
            get
            {
                return mKOMISYON;
            }

            set
            {
                mKOMISYON = value;
            }
        }

        public string THGF
        {
            get
            {
                return mTHGF;
            }

            set
            {
                mTHGF = value;
            }
        }

        public string PLAKA
        {
            get
            {
                return mPLAKA;
            }

            set
            {
                mPLAKA = value;
            }
        }

        public string MUSTERI_UNVANI
        {
            get
            {
                return mMUSTERI_UNVANI;
            }

            set
            {
                mMUSTERI_UNVANI = value;
            }
        }

        /// <summary>
        /// A null here is written to JSON as null under Newtonsoft.Json's default null handling,
        /// not left out.
        /// </summary>
        public string VERGI_KIMLIK_NUMARASI
        {
            get
            {
                return mVERGI_KIMLIK_NUMARASI;
            }

            set
            {
                mVERGI_KIMLIK_NUMARASI = value;
            }
        }

        public string TC_KIMLIK_NUMARASI
        {
            get
            {
                return mTC_KIMLIK_NUMARASI;
            }

            set
            {
                mTC_KIMLIK_NUMARASI = value;
            }
        }

        public string VERGI_DAIRESI_NOSU
        {
            get
            {
                return mVERGI_DAIRESI_NOSU;
            }

            set
            {
                mVERGI_DAIRESI_NOSU = value;
            }
        }

        public string MARKA_KODU
        {
            get
            {
                return mMARKA_KODU;
            }

            set
            {
                mMARKA_KODU = value;
            }
        }

        public string MARKA
        {
            get
            {
                return mMARKA;
            }

            set
            {
                mMARKA = value;
            }
        }

        public string IMAL_YILI_MODEL
        {
            get
            {
                return mIMAL_YILI_MODEL;
            }

            set
            {
                mIMAL_YILI_MODEL = value;
            }
        }

        public string TIPI
        {
            get
            {
                return mTIPI;
            }

            set
            {
                mTIPI = value;
            }
        }

        public string MOTOR_NO
        {
            get
            {
                return mMOTOR_NO;
            }

            set
            {
                mMOTOR_NO = value;
            }
        }

        public string SASI_NO
        {
            get
            {
                return mSASI_NO;
            }

            set
            {
                mSASI_NO = value;
            }
        }

        /// <summary>
        /// The vehicle value is a string, so a number arriving from JSON is kept as text instead of
        /// as a numeric amount.
        /// </summary>
        public string ARAC_BEDELI
        {
            get
            {
                return mARAC_BEDELI;
            }

            set
            {
                mARAC_BEDELI = value;
            }
        }

        public string TESCIL_BELGE_SERI_KOD
        {
            get
            {
                return mTESCIL_BELGE_SERI_KOD;
            }

            set
            {
                mTESCIL_BELGE_SERI_KOD = value;
            }
        }

        public string KULLANIM_KODU
        {
            get
            {
                return mKULLANIM_KODU;
            }

            set
            {
                mKULLANIM_KODU = value;
            }
        }

        public string HASARSIZLIK_INDIRIMI
        {
            get
            {
                return mHASARSIZLIK_INDIRIMI;
            }

            set
            {
                mHASARSIZLIK_INDIRIMI = value;
            }
        }

        public string MESLEK
        {
            get
            {
                return mMESLEK;
            }

            set
            {
                mMESLEK = value;
            }
        }

        public string FAALIYET
        {
            get
            {
                return mFAALIYET;
            }

            set
            {
                mFAALIYET = value;
            }
        }

        /// <summary>
        /// This rate uses its own name as its JSON key and is separate from the "P Döviz Kuru"
        /// property further down.
        /// </summary>
        public string DOVIZ_KURU
        {
            get
            {
                return mDOVIZ_KURU;
            }

            set
            {
                mDOVIZ_KURU = value;
            }
        }

        /// <summary>
        /// The JsonProperty name replaces the C# name in JSON: this value is written under "P Döviz
        /// Kuru", and on reading only that key (matched exactly, or else case-insensitively) fills
        /// it, while a key spelled PDvizKuru does not.
        /// </summary>
        [JsonProperty("P Döviz Kuru")]
        public string PDvizKuru
        {
            get
            {
                return mP_Doviz_Kuru;
            }

            set
            {
                mP_Doviz_Kuru = value;
            }
        }
        /// <summary>
        /// Written and read under the key "P Dask Poliçe No", which includes a space-separated
        /// prefix and a non-ASCII letter that must match exactly apart from case.
        /// </summary>
        [JsonProperty("P Dask Poliçe No")]
        public string PDaskPolieNo
        {
            get
            {
                return mP_Dask_Police_No;
            }

            set
            {
                mP_Dask_Police_No = value;
            }
        }

        /// <summary>
        /// The JSON key contains spaces, parentheses and a slash; any producer of the JSON must use
        /// this exact text for the value to reach this property.
        /// </summary>
        [JsonProperty("P Pesin (C) / Vadeli (I)")]
        public string PPesinCVadeliI
        {
            get
            {
                return mP_PesinCVadeli;
            }

            set
            {
                mP_PesinCVadeli = value;
            }
        }

        /// <summary>
        /// The instalment date is text under the key "P Taksit Tarihi", stored unparsed like the
        /// other dates.
        /// </summary>
        [JsonProperty("P Taksit Tarihi")]
        public string PTaksitTarihi
        {
            get
            {
                return mP_TaksitTarihi;
            }

            set
            {
                mP_TaksitTarihi = value;
            }
        }

        /// <summary>
        /// The instalment amount is text under "P Taksit Tutari" and is not checked against
        /// BRUT_PRIM or any other amount.
        /// </summary>
        [JsonProperty("P Taksit Tutari")]
        public string PTaksitTutari
        {
            get
            {
                return mP_Taksit_Tutari;
            }

            set
            {
                mP_Taksit_Tutari = value;
            }
        }

        /// <summary>
        /// The key "U Müs. Dogum Tarihi" includes a period and ü; Newtonsoft.Json writes non-ASCII
        /// characters unescaped by default.
        /// </summary>
        [JsonProperty("U Müs. Dogum Tarihi")]
        public string UMsDogumTarihi
        {
            get
            {
                return mU_Ms_DogumTarihi;
            }

            set
            {
                mU_Ms_DogumTarihi = value;
            }
        }

        /// <summary>
        /// The key ends in a question mark, so "P Sanal POS?" must appear with it for this property
        /// to be filled; any string is accepted, not only a yes or no value.
        /// </summary>
        [JsonProperty("P Sanal POS?")]
        public string PSanalPOS
        {
            get
            {
                return mP_SanalPos;
            }

            set
            {
                mP_SanalPos = value;
            }
        }
    }
}
