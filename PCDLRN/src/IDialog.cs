/*
 * Scripts a dialog over IDispatch. Controls are addressed by a uint ID and can be given double,
 * int or string values, read back, focused, clicked, or tested for presence, enablement and check
 * state before the dialog is closed.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("440AA797-C1F1-11D2-915D-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDialog
    {
        /// <summary>
        /// saveOnExit defaults to 0, so a call that omits it passes 0 to the server.
        /// </summary>
        [DispId(2)]
        void CloseDialog(int saveOnExit = 0);

        [DispId(3)]
        void SetItemValue(uint ID, double Value);

        [DispId(4)]
        void SetItemFocus(uint ID);

        [DispId(5)]
        void setItemIntValue(uint ID, int Value);

        [DispId(6)]
        void clickItem(uint ID);

        [DispId(7)]
        int getItemCheck(uint ID);

        [DispId(8)]
        int getItemIntValue(uint ID);

        [DispId(9)]
        bool isControlEnabled(uint ID);

        [DispId(10)]
        bool BringToZPosition(BringToZPositionMode zPositionMode);

        [DispId(17)]
        ENUM_PRESS_BUTTON_RESULTS SetItemStringValue(
            uint ID,
            [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemStringValue(uint ID);

        [DispId(19)]
        bool IsControlPresent(uint ID);
    }
}
