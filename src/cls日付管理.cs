using System;

namespace cls日付管理
{
    //'*********************************************************************************
    //'*　クラス名　：mcls日付管理
    //'*　処理説明　：基準日付から週範囲・締め月範囲を求める
    //'*　備　　考　：日付は全て yyyymmdd の整数
    //'*********************************************************************************
    public class mcls日付管理
    {
        public int mint週開始;                      // 週開始曜日 1=日曜 … 7=土曜
        public int mint期首;                        // 期首月
        public int mint締日;                        // 締日 0 又は 31以上=月末
        public int mintStartDate;                   // 開始日付
        public int mintEndDate;                     // 終了日付
        public int mintStart週日付;                 // 開始日付を含む週の初日
        public int mintEnd週日付;                   // 終了日付を含む週の末日
        public int mintStart月日付;                 // 開始日付を含む締め月の初日
        public int mintEnd月日付;                   // 終了日付を含む締め月の末日

        //'*********************************************************************************
        //'*　処 理 名　：週範囲取得
        //'*　関 数 名　：Fnc日付範囲取得
        //'*　引　　数　：mint週開始, mintStartDate, mintEndDate
        //'*　戻 り 値　：True（mintStart週日付, mintEnd週日付 に格納）
        //'*********************************************************************************
        public bool Fnc日付範囲取得()
        {
            DateTime dtmStart = fncDate(mintStartDate);
            DateTime dtmEnd = fncDate(mintEndDate);

            // 週開始曜日（1=日曜）まで戻った日が週の初日
            dtmStart = dtmStart.AddDays(-(((int)dtmStart.DayOfWeek - (mint週開始 - 1) + 7) % 7));
            dtmEnd = dtmEnd.AddDays(-(((int)dtmEnd.DayOfWeek - (mint週開始 - 1) + 7) % 7)).AddDays(6);

            mintStart週日付 = fncInt(dtmStart);
            mintEnd週日付 = fncInt(dtmEnd);
            return true;
        }

        //'*********************************************************************************
        //'*　処 理 名　：締め月範囲取得
        //'*　関 数 名　：Fnc年月範囲取得
        //'*　引　　数　：mint締日, mintStartDate, mintEndDate
        //'*　戻 り 値　：True（mintStart月日付, mintEnd月日付 に格納）
        //'*********************************************************************************
        public bool Fnc年月範囲取得()
        {
            DateTime dtmStart = fncDate(mintStartDate);
            DateTime dtmEnd = fncDate(mintEndDate);

            // 締め月の末日を求め、その前の締め月の末日の翌日が初日
            DateTime dtmStart締 = fnc締日(dtmStart);
            mintStart月日付 = fncInt(fnc締日_月(dtmStart締.AddMonths(-1).Year, dtmStart締.AddMonths(-1).Month).AddDays(1));
            mintEnd月日付 = fncInt(fnc締日(dtmEnd));
            return true;
        }

        //'*********************************************************************************
        //'*　処 理 名　：日付を含む締め月の締日
        //'*　関 数 名　：fnc締日
        //'*********************************************************************************
        private DateTime fnc締日(DateTime dtm)
        {
            DateTime dtm締 = fnc締日_月(dtm.Year, dtm.Month);
            if (dtm > dtm締)
            {
                dtm締 = fnc締日_月(dtm.AddMonths(1).Year, dtm.AddMonths(1).Month);
            }
            return dtm締;
        }

        //'*********************************************************************************
        //'*　処 理 名　：年月の締日（月末締め、又は月の日数までに収めた締日）
        //'*　関 数 名　：fnc締日_月
        //'*********************************************************************************
        private DateTime fnc締日_月(int intYear, int intMonth)
        {
            int intDays = DateTime.DaysInMonth(intYear, intMonth);
            if (mint締日 <= 0 || mint締日 >= 31 || mint締日 > intDays)
            {
                return new DateTime(intYear, intMonth, intDays);
            }
            return new DateTime(intYear, intMonth, mint締日);
        }

        private static DateTime fncDate(int intDate)
        {
            return new DateTime(intDate / 10000, intDate / 100 % 100, intDate % 100);
        }

        private static int fncInt(DateTime dtm)
        {
            return dtm.Year * 10000 + dtm.Month * 100 + dtm.Day;
        }
    }
}
