/*
 * Each class sets up FrmCheckList for one purpose through Setup in its constructor, passing a
 * document type and a lambda that builds the matching document form. FrmCheckInList and
 * FrmCheckOutList pass type 0 and no lambda, and FrmCheckOutList alone passes true as a third
 * argument. Adding a new move's list means one more subclass with its type and form.
 */
namespace ShopAcc._03Documents.CheckDocForms
{
    // The lists of each move's documents, and of the received and issued cheques where they are now.

    public class FrmCheckInList : FrmCheckList
    {
        /// <summary>
        /// Type 0 with no form lambda, and no third argument.
        /// </summary>
        public FrmCheckInList() { Setup(0, null); }
    }

    public class FrmCheckOutList : FrmCheckList
    {
        /// <summary>
        /// The same as FrmCheckInList except for the third argument, true.
        /// </summary>
        public FrmCheckOutList() { Setup(0, null, true); }
    }

    public class FrmCheckInVosulCashList : FrmCheckList
    {
        /// <summary>
        /// The lambda defers building the form, so each call gets its own FrmCheckInVosulCash
        /// instead of one shared instance.
        /// </summary>
        public FrmCheckInVosulCashList() { Setup(docType._CheckInVosulCash, () => new FrmCheckInVosulCash()); }
    }

    public class FrmCheckInReturnCashList : FrmCheckList
    {
        public FrmCheckInReturnCashList() { Setup(docType._CheckInReturnCash, () => new FrmCheckInReturnCash()); }
    }

    public class FrmCheckInSendBankList : FrmCheckList
    {
        public FrmCheckInSendBankList() { Setup(docType._CheckInSendBank, () => new FrmCheckInSendBank()); }
    }

    public class FrmCheckInVosulBankList : FrmCheckList
    {
        public FrmCheckInVosulBankList() { Setup(docType._CheckInVosulBank, () => new FrmCheckInVosulBank()); }
    }

    public class FrmCheckInReturnBankList : FrmCheckList
    {
        public FrmCheckInReturnBankList() { Setup(docType._CheckInReturnBank, () => new FrmCheckInReturnBank()); }
    }

    public class FrmCheckInSaleList : FrmCheckList
    {
        public FrmCheckInSaleList() { Setup(docType._CheckInSale, () => new FrmCheckInSale()); }
    }

    public class FrmCheckInReturnSaleList : FrmCheckList
    {
        public FrmCheckInReturnSaleList() { Setup(docType._CheckInReturnSale, () => new FrmCheckInReturnSale()); }
    }

    public class FrmCheckOutVosulList : FrmCheckList
    {
        public FrmCheckOutVosulList() { Setup(docType._CheckOutVosul, () => new FrmCheckOutVosul()); }
    }

    public class FrmCheckOutReturnList : FrmCheckList
    {
        public FrmCheckOutReturnList() { Setup(docType._CheckOutReturn, () => new FrmCheckOutReturn()); }
    }
}
