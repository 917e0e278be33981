/*
 * Gives the grid's context menus, filter popups, custom-filter dialog and conditional-formatting
 * dialog Persian text by overriding the provider's lookup. Each request carries a string id, and
 * one switch maps known ids to fixed Persian labels. Adding a label means adding one case, and a
 * case that repeats an existing id will not compile.
 */
using Telerik.WinControls.UI.Localization;

namespace GartaRix.Models
{
    /// <summary>
    /// Holds no state, so one instance can serve every grid once it is set as the grid localization
    /// provider.
    /// </summary>
    public class MyPersianRadGridView : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {

            // A string switch compares ordinally, so an id that differs in case, spacing or
            // punctuation misses every case; a null id also misses every case and reaches the base
            // call.
            switch (id)
            {
                // The FilterFunction ids, including the plural FilterFunctionsBetween and
                // FilterFunctionsCustom, mostly have a FilterOperator twin below with identical
                // text, such as FilterFunctionEqualTo and FilterOperatorEqualTo, so a wording
                // change in one usually belongs in the other too.
                case "FilterFunctionsBetween": return "بین";
                case "FilterFunctionContains": return "شامل";
                case "FilterFunctionEndsWith": return "پایان می یابد با";
                case "FilterFunctionEqualTo": return "برابر";
                case "FilterFunctionGreaterThan": return "بزرگتر است از";
                case "FilterFunctionGreaterThanOrEqualTo": return "بزرگتر از یا برابر با";
                case "FilterFunctionIsEmpty": return "خالی باشد";
                case "FilterFunctionStartsWith": return "شروع می شود با";
                case "FilterFunctionLessThan": return "کوچکتر است از";
                case "FilterFunctionDoesNotContain": return "بدون عبارت";
                case "FilterFunctionIsNull": return "بدون مقدار";
                case "FilterFunctionLessThanOrEqualTo": return "کوچکتر از یا برابر با";
                case "FilterFunctionNoFilter": return "بدون فیلتر";
                case "FilterFunctionNotBetween": return "خارج از بازه";
                case "FilterFunctionNotEqualTo": return "برابر نیست با";
                case "FilterFunctionNotIsEmpty": return "خالی نباشد";
                case "FilterFunctionNotIsNull": return "بدون مقدار نباشد";
                case "FilterFunctionsCustom": return "فیلتر سفارشی";
                // The And and Or radio labels return the same text as FilterLogicalOperatorAnd and
                // FilterLogicalOperatorOr, so the two places should change together.
                case "CustomFilterDialogRbAnd": return "و";
                case "CustomFilterDialogRbOr": return "یا";
                case "CustomFilterDialogTrue": return "صحیح";
                case "FilterMenuClearFilters": return "حذف فیلتر";
                case "FilterMenuButtonCancel": return "انصراف";
                case "FilterMenuSelectionAll": return "همه";
                // Sort, column-chooser and grouping menu labels are mixed in with filter and
                // formatting ids; their order has no effect, since each case is matched on its
                // own.
                case "SortDescendingMenuItem": return "ترتیب نزولی";
                case "ConditionalFormattingLblName": return "عنوان :";
                case "ConditionalFormattingLblType": return "نوع :";
                case "SortAscendingMenuItem": return "ترتیب صعودی";
                case "ColumnChooserMenuItem": return "انتخاب ستون";
                // Ids like this one are whole English phrases with bracketed tokens; they match
                // only word for word, and none of the returned labels contains a bracketed token.
                case "is less than [Value1]": return "کوچکتر از";
                case "CustomFilterDialogCaption": return "منوی طراحی فیلتر سفارشی";
                case "GroupByThisColumnMenuItem": return "گروه بندی با این ستون";
                case "does not contain [Value1]": return "بدون عبارت";
                case "ConditionalFormattingGrpConditions": return "شرایط";
                case "ConditionalFormattingGrpProperties": return "مشخصات";
                case "ConditionalFormattingChkApplyToRow": return "اعمال به سطر";
                case "CustomFilterMenuItem": return "فیلتر سفارشی";
                case "ClearSortingMenuItem": return "حذف ترتیب";
                case "ends with [Value1]": return "پایان می یابد با";
                case "equals to [Value1]": return "برابر با";
                case "contains [Value1]": return "شامل عبارت";
                case "ClearValueMenuItem": return "حذف مقدار";
                case "EditMenuItem": return "ویرایش";
                case "DeleteRowMenuItem": return "حذف ردیف";
                case "UngroupThisColumn": return "حذف گروه بندی این ستون";
                case "UnpinMenuItem": return "باز کردن قفل ستون";
                case "PasteMenuItem": return "چسباندن";
                case "UnpinRowMenuItem": return "باز کردن قفل ردیف";
                case "PinMenuItem": return "قفل کردن";
                case "PinAtTopMenuItem": return "قفل کردن از بالا";
                // The trailing colon is part of this id.
                case "Rule applies on:": return "شرایط جدید را اعمال کن به";
                case "PinAtBottomMenuItem": return "قفل کردن از پایین";
                case "GroupingPanelHeader": return "گروه بندی شده بر اساس";
                case "is not between [Value1] and [Value1]": return "خارج از بازه دو مقدار";
                case "is between [Value1] and [Value2]": return "ما بین دو مقدار";
                case "is less than or equal to [Value1]": return "کوچکتر از یا برابر با";
                case "BestFitMenuItem": return "پر کردن بهینه";
                // This id reads "equal" without "to", unlike its less-than counterpart, and it is
                // matched exactly as it stands.
                case "is greater than or equal [Value1]": return "بزرگتر از یا برابر با";
                case "is greater than [Value1]": return "بزرگتر است از";
                case "is not equal to [Value1]": return "برابر نیست با";
                case "HideMenuItem": return "پنهان کردن";
                case "AddNewRowString": return "برای افزودن سطر جدید اینجا کلیک کنید";
                case "PinAtLeftMenuItem": return "قفل کردن از چپ";
                case "PinAtRightMenuItem": return "قفل کردن از راست";
                case "CopyMenuItem": return "کپی";
                // Bracketed ids such as this one are matched with their brackets.
                case "[Choose one]": return "انتخاب کنید";
                case "starts with [Value1]": return "شروع می شود با";
                // The FilterOperator ids repeat the FilterFunction labels and add IsLike,
                // IsContainedIn and their negations, which have no twin above.
                case "FilterOperatorIsNull": return "بدون مقدار";
                case "FilterOperatorIsEmpty": return "خالی باشد";
                case "FilterOperatorNoFilter": return "بدون فیلتر";
                case "FilterOperatorIsLike": return "مشابه";
                case "FilterOperatorDoesNotContain": return "بدون عبارت";
                case "FilterOperatorContains": return "شامل";
                case "FilterOperatorCustom": return "فیلتر سفارشی";
                case "FilterOperatorBetween": return "بین";
                case "FilterOperatorNotBetween": return "خارج از بازه";
                case "FilterOperatorNotEqualTo": return "برابر نیست با";
                case "FilterOperatorNotIsEmpty": return "خالی نباشد";
                case "FilterOperatorNotIsNull": return "بدون مقدار نباشد";
                case "FilterOperatorNotIsLike": return "غیر مشابه";
                case "FilterOperatorNotIsContainedIn": return "موجود نباشد در";
                // FilterMenu ids, spread through the switch, label the filter popup: its list of
                // filters, its selection entries, its search box and its buttons.
                case "FilterMenuAvailableFilters": return "فیلترهای موجود";
                case "FilterMenuSelectionAllSearched": return "همه نتایج جستجو";
                case "FilterMenuSelectionNotNull": return "دارای مقدار";
                case "FilterMenuSelectionNull": return "بدون مقدار";
                case "FilterMenuSearchBoxText": return "جستجو ...";
                case "FilterLogicalOperatorAnd": return "و";
                case "FilterLogicalOperatorOr": return "یا";
                case "FilterOperatorEqualTo": return "برابر";
                case "FilterOperatorGreaterThan": return "بزرگتر است از";
                case "FilterOperatorGreaterThanOrEqualTo": return "بزرگتر از یا برابر با";
                case "FilterOperatorIsContainedIn": return "موجود باشد در";
                case "FilterOperatorLessThan": return "کوچکتر است از";
                case "FilterOperatorLessThanOrEqualTo": return "کوچکتر از یا برابر با";
                case "FilterOperatorEndsWith": return "پایان می یابد با";
                case "FilterOperatorStartsWith": return "شروع می شود با";
                case "GroupingPanelDefaultMessage": return "برای گروه بندی یک ستون را به اینجا بکشید";
                case "CustomFilterDialogBtnCancel": return "انصراف";
                // This case and FilterCompositeNotOperator return Latin text, unlike every other
                // case.
                case "CustomFilterDialogCheckBoxNot": return "Not";
                case "CustomFilterDialogFalse": return "غلط";
                case "CustomFilterDialogLabel": return "سطرهایی را نشان می دهد که :";
                // ConditionalFormatting ids appear in several places in the switch, so search by
                // prefix before adding one, since a second case with the same id stops
                // compilation.
                case "ConditionalFormattingMenuItem": return "مشروط قالب بندی";
                case "CompositeFilterFormErrorCaption": return "خطا در فیلتر";
                case "ColumnChooserFormCaption": return "انتخاب ستون";
                case "ColumnChooserFormMessage": return "یک سرستون را اینجا قرار دهید تا در لیست اصلی نمایش داده نشود";
                case "ConditionalFormattingBtnAdd": return "افزودن شرایجدید";
                case "ConditionalFormattingBtnApply": return "اعمال تغییرات";
                case "ConditionalFormattingBtnRemove": return "حذف";
                // CustomFilterDialogBtnOk, ConditionalFormattingBtnOK and FilterMenuButtonOK
                // return one shared label, as do the three Cancel ids; the differing Ok and OK
                // casing counts, because the match is exact.
                case "CustomFilterDialogBtnOk": return "تایید";
                case "ConditionalFormattingBtnCancel": return "انصراف";
                case "ConditionalFormattingLblColumn": return "ستون :";
                case "ConditionalFormattingLblFormat": return "قالب";
                case "ConditionalFormattingLblValue1": return "مقدار 1 :";
                case "ConditionalFormattingLblValue2": return "مقدار 2 :";
                case "ConditionalFormattingBtnOK": return "تایید";
                case "FilterCompositeNotOperator": return "NOT";
                case "FilterMenuButtonOK": return "تایید";
                // A new id goes in as another case inside this switch, and the fallback below
                // still covers every id that is not listed.
                case "NoDataText": return "هیچ اطلاعاتی برای نمایش وجود ندارد";

            }
            // Any id not listed returns the base provider's default text.
            return base.GetLocalizedString(id);
        }
    }
}
