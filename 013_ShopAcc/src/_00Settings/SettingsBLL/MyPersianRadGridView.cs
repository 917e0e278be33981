/*
 * Replaces the text that Telerik's RadGridView shows in its filter menus, context menus, dialogs
 * and panels with Persian strings. The grid's localization provider is asked for each piece of
 * text by id. This override matches the id against fixed cases and returns the Persian text, and
 * any other id goes to the base provider. Matching is exact and case-sensitive, so an id spelled
 * differently from the requested one quietly shows the base text instead.
 */
using Telerik.WinControls.UI.Localization;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class MyPersianRadGridView : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            // A switch on a string compares ordinally, and C# rejects a repeated case label at
            // compile time, so each id can appear only once even though many ids share the same
            // text.
            switch (id)
            {
                // Each FilterFunction id in this group has a FilterOperator id below with
                // identical text; changing one translation without its partner makes the two ids
                // show different words for the same filter.
                case "FilterFunctionsBetween":
                    return "بین";
                case "FilterFunctionContains":
                    return "شامل";
                case "FilterFunctionDoesNotContain":
                    return "بدون عبارت";
                case "FilterFunctionEndsWith":
                    return "پایان می یابد با";
                case "FilterFunctionEqualTo":
                    return "برابر";
                case "FilterFunctionGreaterThan":
                    return "بزرگتر است از";
                case "FilterFunctionGreaterThanOrEqualTo":
                    return "بزرگتر از یا برابر با";
                // IsEmpty and IsNull get distinct texts, and each Not form has its own case rather
                // than being built from the positive text.
                case "FilterFunctionIsEmpty":
                    return "خالی باشد";
                case "FilterFunctionIsNull":
                    return "بدون مقدار";
                case "FilterFunctionLessThan":
                    return "کوچکتر است از";
                case "FilterFunctionLessThanOrEqualTo":
                    return "کوچکتر از یا برابر با";
                case "FilterFunctionNoFilter":
                    return "بدون فیلتر";
                case "FilterFunctionNotBetween":
                    return "خارج از بازه";
                case "FilterFunctionNotEqualTo":
                    return "برابر نیست با";
                case "FilterFunctionNotIsEmpty":
                    return "خالی نباشد";
                case "FilterFunctionNotIsNull":
                    return "بدون مقدار نباشد";
                case "FilterFunctionStartsWith":
                    return "شروع می شود با";
                case "FilterFunctionsCustom":
                    return "فیلتر سفارشی";
                // The operator group repeats every function text and adds four ids, IsLike,
                // NotIsLike, IsContainedIn and NotIsContainedIn, that have no FilterFunction
                // partner here.
                case "FilterOperatorBetween":
                    return "بین";
                case "FilterOperatorContains":
                    return "شامل";
                case "FilterOperatorDoesNotContain":
                    return "بدون عبارت";
                case "FilterOperatorEndsWith":
                    return "پایان می یابد با";
                case "FilterOperatorEqualTo":
                    return "برابر";
                case "FilterOperatorGreaterThan":
                    return "بزرگتر است از";
                case "FilterOperatorGreaterThanOrEqualTo":
                    return "بزرگتر از یا برابر با";
                case "FilterOperatorIsEmpty":
                    return "خالی باشد";
                case "FilterOperatorIsNull":
                    return "بدون مقدار";
                case "FilterOperatorLessThan":
                    return "کوچکتر است از";
                case "FilterOperatorLessThanOrEqualTo":
                    return "کوچکتر از یا برابر با";
                case "FilterOperatorNoFilter":
                    return "بدون فیلتر";
                case "FilterOperatorNotBetween":
                    return "خارج از بازه";
                case "FilterOperatorNotEqualTo":
                    return "برابر نیست با";
                case "FilterOperatorNotIsEmpty":
                    return "خالی نباشد";
                case "FilterOperatorNotIsNull":
                    return "بدون مقدار نباشد";
                case "FilterOperatorStartsWith":
                    return "شروع می شود با";
                case "FilterOperatorIsLike":
                    return "مشابه";
                case "FilterOperatorNotIsLike":
                    return "غیر مشابه";
                case "FilterOperatorIsContainedIn":
                    return "موجود باشد در";
                case "FilterOperatorNotIsContainedIn":
                    return "موجود نباشد در";
                case "FilterOperatorCustom":
                    return "فیلتر سفارشی";

                // These are the custom filter dialog texts; the Not checkbox keeps the English
                // word Not, while the And, Or, True and False labels are translated.
                case "CustomFilterMenuItem":
                    return "فیلتر سفارشی";
                case "CustomFilterDialogCaption":
                    return "منوی طراحی فیلتر سفارشی";
                case "CustomFilterDialogLabel":
                    return "سطرهایی را نشان می دهد که :";
                case "CustomFilterDialogRbAnd":
                    return "و";
                case "CustomFilterDialogRbOr":
                    return "یا";
                // The OK and Cancel texts here are the same as those of the filter menu and the
                // conditional formatting dialog, so a wording change for those buttons has to be
                // repeated in all three places.
                case "CustomFilterDialogBtnOk":
                    return "تایید";
                case "CustomFilterDialogBtnCancel":
                    return "انصراف";
                case "CustomFilterDialogCheckBoxNot":
                    return "Not";
                case "CustomFilterDialogTrue":
                    return "صحیح";
                case "CustomFilterDialogFalse":
                    return "غلط";

                // These are the texts of the filter menu popup, including its search box, the
                // select-all entries and the null and not-null choices.
                case "FilterMenuAvailableFilters":
                    return "فیلترهای موجود";
                case "FilterMenuSearchBoxText":
                    return "جستجو ...";
                case "FilterMenuClearFilters":
                    return "حذف فیلتر";
                case "FilterMenuButtonOK":
                    return "تایید";
                case "FilterMenuButtonCancel":
                    return "انصراف";
                case "FilterMenuSelectionAll":
                    return "همه";
                case "FilterMenuSelectionAllSearched":
                    return "همه نتایج جستجو";
                // FilterMenuSelectionNull returns the same text as the IsNull filter cases.
                case "FilterMenuSelectionNull":
                    return "بدون مقدار";
                case "FilterMenuSelectionNotNull":
                    return "دارای مقدار";

                // The logical operator words reuse the And and Or texts of the custom filter
                // dialog, and the composite Not operator returns the English NOT unchanged.
                case "FilterLogicalOperatorAnd":
                    return "و";
                case "FilterLogicalOperatorOr":
                    return "یا";
                case "FilterCompositeNotOperator":
                    return "NOT";

                // These are the row, sorting and grouping entries of the grid context menu.
                case "DeleteRowMenuItem":
                    return "حذف ردیف";
                case "SortAscendingMenuItem":
                    return "ترتیب صعودی";
                case "SortDescendingMenuItem":
                    return "ترتیب نزولی";
                case "ClearSortingMenuItem":
                    return "حذف ترتیب";
                case "ConditionalFormattingMenuItem":
                    return "مشروط قالب بندی";
                case "GroupByThisColumnMenuItem":
                    return "گروه بندی با این ستون";
                case "UngroupThisColumn":
                    return "حذف گروه بندی این ستون";

                // These are the column chooser, hide and pin entries; unpinning a column and
                // unpinning a row have separate cases with different wording.
                case "ColumnChooserMenuItem":
                    return "انتخاب ستون";
                case "HideMenuItem":
                    return "پنهان کردن";
                case "UnpinMenuItem":
                    return "باز کردن قفل ستون";
                case "UnpinRowMenuItem":
                    return "باز کردن قفل ردیف";
                case "PinMenuItem":
                    return "قفل کردن";
                case "PinAtLeftMenuItem":
                    return "قفل کردن از چپ";
                case "PinAtRightMenuItem":
                    return "قفل کردن از راست";
                case "PinAtBottomMenuItem":
                    return "قفل کردن از پایین";
                case "PinAtTopMenuItem":
                    return "قفل کردن از بالا";
                case "BestFitMenuItem":
                    return "پر کردن بهینه";

                // These are the clipboard and cell editing entries of the context menu.
                case "PasteMenuItem":
                    return "چسباندن";
                case "EditMenuItem":
                    return "ویرایش";
                case "ClearValueMenuItem":
                    return "حذف مقدار";
                case "CopyMenuItem":
                    return "کپی";

                // AddNewRowString gives the prompt text of the new row; the ConditionalFormatting
                // ids after it label the fields, groups and buttons of the conditional formatting
                // dialog.
                case "AddNewRowString":
                    return "برای افزودن سطر جدید اینجا کلیک کنید";
                case "ConditionalFormattingLblColumn":
                    return "ستون :";
                case "ConditionalFormattingLblName":
                    return "عنوان :";
                case "ConditionalFormattingLblType":
                    return "نوع :";
                case "ConditionalFormattingLblValue1":
                    return "مقدار 1 :";
                case "ConditionalFormattingLblValue2":
                    return "مقدار 2 :";
                case "ConditionalFormattingGrpConditions":
                    return "شرایط";
                case "ConditionalFormattingGrpProperties":
                    return "مشخصات";
                case "ConditionalFormattingChkApplyToRow":
                    return "اعمال به سطر";
                case "ConditionalFormattingBtnAdd":
                    return "افزودن شرایجدید";
                case "ConditionalFormattingBtnRemove":
                    return "حذف";
                case "ConditionalFormattingBtnOK":
                    return "تایید";
                case "ConditionalFormattingBtnCancel":
                    return "انصراف";
                case "ConditionalFormattingBtnApply":
                    return "اعمال تغییرات";

                // These cases key on whole English sentences rather than symbolic ids, so each
                // matches only an id equal to that full text, brackets and colon included; the
                // Persian replies contain no bracketed placeholder.
                case "Rule applies on:":
                    return "شرایط جدید را اعمال کن به";
                case "[Choose one]":
                    return "انتخاب کنید";
                case "equals to [Value1]":
                    return "برابر با";
                // Several sentence replies reuse filter texts; for example, this case and the
                // NotEqualTo filter cases return the same words.
                case "is not equal to [Value1]":
                    return "برابر نیست با";
                case "starts with [Value1]":
                    return "شروع می شود با";
                case "ends with [Value1]":
                    return "پایان می یابد با";
                case "contains [Value1]":
                    return "شامل عبارت";
                case "does not contain [Value1]":
                    return "بدون عبارت";
                case "is greater than [Value1]":
                    return "بزرگتر است از";
                case "is greater than or equal [Value1]":
                    return "بزرگتر از یا برابر با";
                case "is less than [Value1]":
                    return "کوچکتر از";
                case "is less than or equal to [Value1]":
                    return "کوچکتر از یا برابر با";
                case "is between [Value1] and [Value2]":
                    return "ما بین دو مقدار";
                case "is not between [Value1] and [Value1]":
                    return "خارج از بازه دو مقدار";
                // ConditionalFormattingLblFormat is an ordinary symbolic id placed after the
                // sentence cases; case order has no effect on matching.
                case "ConditionalFormattingLblFormat":
                    return "قالب";

                // These are the caption and hint text of the column chooser form.
                case "ColumnChooserFormCaption":
                    return "انتخاب ستون";
                case "ColumnChooserFormMessage":
                    return "یک سرستون را اینجا قرار دهید تا در لیست اصلی نمایش داده نشود";

                // These are the default message and header of the grouping panel.
                case "GroupingPanelDefaultMessage":
                    return "برای گروه بندی یک ستون را به اینجا بکشید";
                case "GroupingPanelHeader":
                    return "گروه بندی شده بر اساس";

                // This is the message for a grid with no rows to show.
                case "NoDataText":
                    return "هیچ اطلاعاتی برای نمایش وجود ندارد";

                // This is the caption used when the composite filter form reports an error.
                case "CompositeFilterFormErrorCaption":
                    return "خطا در فیلتر";

                // Any id not listed returns the base provider's default text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
