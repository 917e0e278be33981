namespace ShopAcc._03Documents.CheckDocForms
{
    // The cheque moves: document type, the moein the cheques go to, the tafsili level of the account they go to, and
    // the states they may leave. A received cheque is in the cash box when not moved yet (0), back from the bank or
    // back from being spent.

    public class FrmCheckInVosulCash : FrmCheckMove
    {
        public FrmCheckInVosulCash()
        {
            Setup(docType._CheckInVosulCash, moein._CashRial, level._Cash, "صندوق", 0, docType._CheckInReturnBank, docType._CheckInReturnSale);
        }
    }

    public class FrmCheckInReturnCash : FrmCheckMove
    {
        public FrmCheckInReturnCash()
        {
            Setup(docType._CheckInReturnCash, moein._HesabDaryaftani, level._Persons, "طرف حساب", 0, docType._CheckInReturnBank, docType._CheckInReturnSale);
        }
    }

    public class FrmCheckInSendBank : FrmCheckMove
    {
        public FrmCheckInSendBank()
        {
            Setup(docType._CheckInSendBank, moein._AsnadDaryaftaniBank, level._Bank, "بانک", 0, docType._CheckInReturnBank, docType._CheckInReturnSale);
        }
    }

    public class FrmCheckInVosulBank : FrmCheckMove
    {
        public FrmCheckInVosulBank()
        {
            Setup(docType._CheckInVosulBank, moein._BankRial, level._Bank, "بانک", docType._CheckInSendBank);
        }
    }

    public class FrmCheckInReturnBank : FrmCheckMove
    {
        public FrmCheckInReturnBank()
        {
            Setup(docType._CheckInReturnBank, moein._AsnadDaryaftaniCash, level._Cash, "صندوق", docType._CheckInSendBank);
        }
    }

    public class FrmCheckInSale : FrmCheckMove
    {
        public FrmCheckInSale()
        {
            Setup(docType._CheckInSale, moein._HesabPardakhtani, level._Persons, "طرف حساب", 0, docType._CheckInReturnBank, docType._CheckInReturnSale);
        }
    }

    public class FrmCheckInReturnSale : FrmCheckMove
    {
        public FrmCheckInReturnSale()
        {
            Setup(docType._CheckInReturnSale, moein._AsnadDaryaftaniCash, level._Cash, "صندوق", docType._CheckInSale);
        }
    }

    public class FrmCheckOutVosul : FrmCheckMove
    {
        public FrmCheckOutVosul()
        {
            Setup(docType._CheckOutVosul, moein._BankRial, level._Bank, "بانک", 0);
        }
    }

    public class FrmCheckOutReturn : FrmCheckMove
    {
        public FrmCheckOutReturn()
        {
            Setup(docType._CheckOutReturn, moein._HesabPardakhtani, level._Persons, "طرف حساب", 0);
        }
    }
}
