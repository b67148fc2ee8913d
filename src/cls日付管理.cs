namespace cls日付管理
{
    // Placeholder until the aggregation issue: week and month ranges.
    public class mcls日付管理
    {
        public int mint週開始, mint期首, mint締日, mintStartDate, mintEndDate;
        public int mintStart週日付, mintEnd週日付, mintStart月日付, mintEnd月日付;
        public bool Fnc日付範囲取得() { return true; }
        public bool Fnc年月範囲取得() { return true; }
    }
}
