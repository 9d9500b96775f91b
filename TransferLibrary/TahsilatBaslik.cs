/*
 * Holds one flat record of whole-number values and nothing else: each of the class's int fields
 * sits behind a public property of the same name without the leading m. The getters and setters
 * only read and store values, with no checks, conversions or links between properties, so
 * properties can be set in any order and one never changes another. Every field starts at 0, so a
 * property never assigned reads as 0 and cannot be told apart from one set to 0 on purpose.
 */
namespace TransferLibrary
{
    /// <summary>
    /// A mutable record with no behaviour of its own; whatever code fills it decides what each
    /// number means, and the class keeps no rule tying one property to another.
    /// </summary>
    public class TahsilatBaslik
    {
        /// <summary>
        /// Backing fields, each reached only through the property of the same name without the m
        /// prefix; as int fields they start at 0 until a setter runs.
        /// </summary>
        int mSatirNo;
        int mTanzimTarihi;
        int mVadeTarihi;
        int mUrunKodu;
        int mAcenteID;
        int mAcenteNo;
        int mSirketKodu;
        int mSirketAdi;
        int mSirketID;
        int mPoliceNo;
        int mZeyilNo;
        int mYenilemeNo;
        int misAktif;
        /// <summary>
        /// Like every other field here, the name and title fields below are int, so what they carry
        /// is a whole number and not text.
        /// </summary>
        int mSigortaliAdi;
        int mSigortaliSoyadi;
        int mSigortaliUnvani;
        int mBrutPrim;
        int mIslemNo;
        int mIslemTarihi;
        int mTutar;
        int mPrimBorcu;
        int mIslemTipi;
        /// <summary>
        /// The card-related fields are int as well, so any value assigned must fit the int range of
        /// -2,147,483,648 to 2,147,483,647; larger numbers have to be converted or rejected before
        /// they reach the setter.
        /// </summary>
        int mKartNo;
        int mKartSahibi;
        int mBransNo;
        int mPoliceID;
        int mPerID;
        int mMusID;
        int mCariID;
        int mKartSK;
        int mKartGV;
        int mSanalPos;
        int misAcenteKarti;
        int mKartRenk;
        int misTahsilat;
        /// <summary>
        /// HataLog is an int too, so it can carry a number but no message text.
        /// </summary>
        int mHataLog;
        int mDovizTipi;
        int mKur;

        /// <summary>
        /// The constructor is empty, so a new instance has all of its properties at 0 and nothing
        /// is checked or filled in.
        /// </summary>
        public TahsilatBaslik()
        {
        }

        /// <summary>
        /// Plain pass-through property; the setter accepts any int, including zero and negative
        /// values, and the getter returns it unchanged.
        /// </summary>
        public int SatirNo
        {
            get
            {
                return mSatirNo;
            }

            set
            {
                mSatirNo = value;
            }
        }

        /// <summary>
        /// Dates in this class are stored as int, so any mapping between a calendar date and this
        /// number happens outside the class.
        /// </summary>
        public int TanzimTarihi
        {
            get
            {
                return mTanzimTarihi;
            }

            set
            {
                mTanzimTarihi = value;
            }
        }

        /// <summary>
        /// Stored independently of TanzimTarihi; nothing here requires this value to fall on or
        /// after the issue value.
        /// </summary>
        public int VadeTarihi
        {
            get
            {
                return mVadeTarihi;
            }

            set
            {
                mVadeTarihi = value;
            }
        }

        public int UrunKodu
        {
            get
            {
                return mUrunKodu;
            }

            set
            {
                mUrunKodu = value;
            }
        }

        public int AcenteID
        {
            get
            {
                return mAcenteID;
            }

            set
            {
                mAcenteID = value;
            }
        }

        public int AcenteNo
        {
            get
            {
                return mAcenteNo;
            }

            set
            {
                mAcenteNo = value;
            }
        }

        public int SirketKodu
        {
            get
            {
                return mSirketKodu;
            }

            set
            {
                mSirketKodu = value;
            }
        }

        public int SirketAdi
        {
            get
            {
                return mSirketAdi;
            }

            set
            {
                mSirketAdi = value;
            }
        }

        public int SirketID
        {
            get
            {
                return mSirketID;
            }

            set
            {
                mSirketID = value;
            }
        }

        public int PoliceNo
        {
            get
            {
                return mPoliceNo;
            }

            set
            {
                mPoliceNo = value;
            }
        }

        public int ZeyilNo
        {
            get
            {
                return mZeyilNo;
            }

            set
            {
                mZeyilNo = value;
            }
        }

        public int YenilemeNo
        {
            get
            {
                return mYenilemeNo;
            }

            set
            {
                mYenilemeNo = value;
            }
        }

        /// <summary>
        /// An int used where a flag might be expected: any int is kept, not only 0 and 1, so
        /// callers that test it must agree on which values count as active.
        /// </summary>
        public int isAktif
        {
            get
            {
                return misAktif;
            }

            set
            {
                misAktif = value;
            }
        }

        public int SigortaliAdi
        {
            get
            {
                return mSigortaliAdi;
            }

            set
            {
                mSigortaliAdi = value;
            }
        }

        public int SigortaliSoyadi
        {
            get
            {
                return mSigortaliSoyadi;
            }

            set
            {
                mSigortaliSoyadi = value;
            }
        }

        public int SigortaliUnvani
        {
            get
            {
                return mSigortaliUnvani;
            }

            set
            {
                mSigortaliUnvani = value;
            }
        }

        /// <summary>
        /// Money amounts here are int, so they hold no fractional part; a decimal amount cast to
        /// int loses its fraction, as in (int)149.90 giving 149.
        /// </summary>
        public int BrutPrim
        {
            get
            {
                return mBrutPrim;
            }

            set
            {
                mBrutPrim = value;
            }
        }

        public int IslemNo
        {
            get
            {
                return mIslemNo;
            }

            set
            {
                mIslemNo = value;
            }
        }

        public int IslemTarihi
        {
            get
            {
                return mIslemTarihi;
            }

            set
            {
                mIslemTarihi = value;
            }
        }

        /// <summary>
        /// Tutar and PrimBorcu below are separate fields; setting one never updates the other, so
        /// any balance between them must be worked out by the caller.
        /// </summary>
        public int Tutar
        {
            get
            {
                return mTutar;
            }

            set
            {
                mTutar = value;
            }
        }

        public int PrimBorcu
        {
            get
            {
                return mPrimBorcu;
            }

            set
            {
                mPrimBorcu = value;
            }
        }

        /// <summary>
        /// Any int is accepted as the operation type; no set of allowed values is enforced here.
        /// </summary>
        public int IslemTipi
        {
            get
            {
                return mIslemTipi;
            }

            set
            {
                mIslemTipi = value;
            }
        }

        public int KartNo
        {
            get
            {
                return mKartNo;
            }

            set
            {
                mKartNo = value;
            }
        }

        public int KartSahibi
        {
            get
            {
                return mKartSahibi;
            }

            set
            {
                mKartSahibi = value;
            }
        }

        public int BransNo
        {
            get
            {
                return mBransNo;
            }

            set
            {
                mBransNo = value;
            }
        }

        public int PoliceID
        {
            get
            {
                return mPoliceID;
            }

            set
            {
                mPoliceID = value;
            }
        }

        public int PerID
        {
            get
            {
                return mPerID;
            }

            set
            {
                mPerID = value;
            }
        }

        public int MusID
        {
            get
            {
                return mMusID;
            }

            set
            {
                mMusID = value;
            }
        }

        public int CariID
        {
            get
            {
                return mCariID;
            }

            set
            {
                mCariID = value;
            }
        }

        public int KartSK
        {
            get
            {
                return mKartSK;
            }

            set
            {
                mKartSK = value;
            }
        }

        public int KartGV
        {
            get
            {
                return mKartGV;
            }

            set
            {
                mKartGV = value;
            }
        }

        public int SanalPos
        {
            get
            {
                return mSanalPos;
            }

            set
            {
                mSanalPos = value;
            }
        }

        /// <summary>
        /// Another int flag with no range check, kept apart from isTahsilat and isAktif.
        /// </summary>
        public int isAcenteKarti
        {
            get
            {
                return misAcenteKarti;
            }

            set
            {
                misAcenteKarti = value;
            }
        }

        public int KartRenk
        {
            get
            {
                return mKartRenk;
            }

            set
            {
                mKartRenk = value;
            }
        }

        /// <summary>
        /// Stored as given; 0 is both the default and any explicit 0 a caller writes.
        /// </summary>
        public int isTahsilat
        {
            get
            {
                return misTahsilat;
            }

            set
            {
                misTahsilat = value;
            }
        }

        public int HataLog
        {
            get
            {
                return mHataLog;
            }

            set
            {
                mHataLog = value;
            }
        }

        /// <summary>
        /// Currency type as an int code, with no list of valid codes kept here.
        /// </summary>
        public int DovizTipi
        {
            get
            {
                return mDovizTipi;
            }

            set
            {
                mDovizTipi = value;
            }
        }

        /// <summary>
        /// The exchange rate is an int, so an explicit cast from a fractional rate truncates toward
        /// zero, as in (int)1.75 giving 1.
        /// </summary>
        public int Kur
        {
            get
            {
                return mKur;
            }

            set
            {
                mKur = value;
            }
        }
    }
}
