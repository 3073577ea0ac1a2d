/*
 * Holds one comment step of a part program and converts it to and from a PCDLRN PC_DA_COMMAND.
 * FromPcdmisCommand reads the ID, the comment kind and the text, then only the option fields that
 * belong to that kind. ToPcdmisCommand runs the base writer and then writes the same fields under
 * the same branching. CreateCommand records the part program, appends a new command and fills it
 * through ToPcdmisCommand. Clone uses the copy constructor, and CompareTo tells whether two
 * comments match.
 */
using PcDmisDispatcher.Features;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Comments
{
    public class Comment : Element
    {
        /// <summary>
        /// New comments default to the yes/no kind, so the OPER/YESNO branches decide which options
        /// are read, written and compared unless the type is changed.
        /// </summary>
        private CommentTypesEnum commentType = CommentTypesEnum.PCD_COMMENT_YESNO;
        public CommentTypesEnum CommentType { get => commentType; set => commentType = value; }

        private string id = "";
        public override string ID { get => id; set => id = value; }

        private string commentExpr = "";
        public string CommentExpr { get => commentExpr; set => commentExpr = value; }

        private bool outputReport = false;
        public bool OutputReport { get => outputReport; set => outputReport = value; }

        private bool autoContinue = false;
        public bool AutoContinue { get => autoContinue; set => autoContinue = value; }

        private double delay = 0.0;
        public double Delay { get => delay; set => delay = value; }

        private bool fullScreen = false;
        public bool FullScreen { get => fullScreen; set => fullScreen = value; }

        private bool expressionField = false;
        public bool ExpressionField { get => expressionField; set => expressionField = value; }

        public Comment() : base() { }

        /// <summary>
        /// Sets every field directly. Options that are left out keep the same defaults as the field
        /// initializers: off, and a delay of 0.
        /// </summary>
        public Comment(string inId, CommentTypesEnum inType, string inComment, bool inOutputReport = false, bool inAutoContinue = false,
            double inDelay = 0.0, bool inFullScreen = false, bool inExpressionField = false) : base()
        {
            id = inId;
            commentType = inType;
            CommentExpr = inComment;
            outputReport = inOutputReport;
            autoContinue = inAutoContinue;
            delay = inDelay;
            fullScreen = inFullScreen;
            expressionField = inExpressionField;
        }

        public Comment(Command cmd) : base() { FromPcdmisCommand(cmd); }
        /// <summary>
        /// Copies all eight values, including ExpressionField. Clone relies on this constructor to
        /// produce an independent duplicate.
        /// </summary>
        public Comment(Comment cmtObj) : base()
        {
            id = cmtObj.ID;
            commentType = cmtObj.CommentType;
            commentExpr = cmtObj.CommentExpr;
            outputReport = cmtObj.OutputReport;
            autoContinue = cmtObj.AutoContinue;
            delay = cmtObj.Delay;
            fullScreen = cmtObj.FullScreen;
            expressionField = cmtObj.ExpressionField;
        }


        public override List<OBTYPE> SupportedCommandTypes =>
            new List<OBTYPE>() { OBTYPE.PC_DA_COMMAND };

        /// <summary>
        /// Returns false and leaves every field unchanged when the command is not a PC_DA_COMMAND.
        /// Otherwise, fields that do not belong to the kind just read keep their previous values.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type == OBTYPE.PC_DA_COMMAND)
            {
                id = cmd.GetText(ENUM_FIELD_TYPES.IDENT_FIELD, 0);

                commentType = (CommentTypesEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.COMMENT_TYPE_FIELD, 0);
                // The comment text is read from index 1 of COMMENT_FIELD, and ToPcdmisCommand
                // writes it back at the same index.
                commentExpr = cmd.GetText(ENUM_FIELD_TYPES.COMMENT_FIELD, 1);

                if (commentType == CommentTypesEnum.PCD_COMMENT_OPER || commentType == CommentTypesEnum.PCD_COMMENT_YESNO)
                {
                    outputReport = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.PRINT_FIELD, 0) == (int)Enum.ONOFF.ON;
                    fullScreen = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FULLSCREEN_FIELD, 0) == (int)Enum.ONOFF.ON;
                    // The comparison is exact and case-sensitive, so only the text "YES" turns
                    // auto-continue on; "yes" or an empty field gives false.
                    autoContinue = cmd.GetText(ENUM_FIELD_TYPES.YESNO_FIELD, 0) == "YES";
                    // If the text does not parse, TryParse sets delay to 0 instead of throwing.
                    // Parsing uses the current culture, as does delay.ToString() when writing, so
                    // a delay written under one culture reads back correctly under the same one.
                    double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.DELAY_FIELD, 0), out delay);
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_INPUT)
                {
                    outputReport = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.PRINT_FIELD, 0) == (int)Enum.ONOFF.ON;
                    fullScreen = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FULLSCREEN_FIELD, 0) == (int)Enum.ONOFF.ON;
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_DOCUMENTATION || commentType == CommentTypesEnum.PCD_COMMENT_READOUT)
                {
                    outputReport = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.PRINT_FIELD, 0) == (int)Enum.ONOFF.ON;
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false without touching the command when its type is not PC_DA_COMMAND. Otherwise
        /// it runs the base writer first and then sets exactly the fields FromPcdmisCommand reads
        /// for the comment's kind, so reading and then writing reproduces those values.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            if (cmdPcdmis.Type == OBTYPE.PC_DA_COMMAND)
            {
                base.ToPcdmisCommand(ref cmdPcdmis);

                cmdPcdmis.PutText(id, ENUM_FIELD_TYPES.IDENT_FIELD, 0);

                // The comment kind is written as its enum integer into the toggle field, which is
                // the inverse of the cast used when reading.
                cmdPcdmis.SetToggleString((int)commentType, ENUM_FIELD_TYPES.COMMENT_TYPE_FIELD, 0);
                cmdPcdmis.PutText(commentExpr, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);

                if (commentType == CommentTypesEnum.PCD_COMMENT_OPER || commentType == CommentTypesEnum.PCD_COMMENT_YESNO)
                {
                    cmdPcdmis.SetToggleString(outputReport ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.PRINT_FIELD, 0);
                    cmdPcdmis.SetToggleString(fullScreen ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FULLSCREEN_FIELD, 0);
                    cmdPcdmis.PutText(autoContinue ? "YES" : "NO", ENUM_FIELD_TYPES.YESNO_FIELD, 0);
                    cmdPcdmis.PutText(delay.ToString(), ENUM_FIELD_TYPES.DELAY_FIELD, 0);
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_INPUT)
                {
                    cmdPcdmis.SetToggleString(outputReport ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.PRINT_FIELD, 0);
                    cmdPcdmis.SetToggleString(fullScreen ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FULLSCREEN_FIELD, 0);
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_DOCUMENTATION || commentType == CommentTypesEnum.PCD_COMMENT_READOUT)
                {
                    cmdPcdmis.SetToggleString(outputReport ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.PRINT_FIELD, 0);
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// The part program is stored on the element before ToPcdmisCommand runs. The returned
        /// command is the one just appended to partProgram.Commands.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;

            Command newCmd = partProgram.Commands.Add(OBTYPE.PC_DA_COMMAND, true);
            this.ToPcdmisCommand(ref newCmd);

            return newCmd;
        }
        /// <summary>
        /// Stores the ID map on the element, then creates the command exactly as the
        /// single-argument overload does.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public override object Clone() { return new Comment(this); }
        /// <summary>
        /// Works as an equality test: it returns 0 for a match and -1 otherwise, never 1. ID and
        /// text compare case-insensitively, so "c1"/"Hello" matches "C1"/"HELLO", and the type must
        /// be equal. After that, only the options of that kind are compared, with Delay checked by
        /// exact double equality. Kinds outside the four handled ones match on ID, type and text
        /// alone. A null or non-Comment argument gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Comment)
            {
                Comment temp = obj as Comment;
                if (
                    String.Compare(id, temp.ID, true) != 0 ||
                    commentType != temp.CommentType ||
                    String.Compare(commentExpr, temp.CommentExpr, true) != 0
                    )
                {
                    return -1;
                }

                if (commentType == CommentTypesEnum.PCD_COMMENT_OPER || commentType == CommentTypesEnum.PCD_COMMENT_YESNO)
                {
                    if (autoContinue == temp.AutoContinue &&
                        fullScreen == temp.FullScreen &&
                        outputReport == temp.OutputReport &&
                        delay == temp.Delay)
                    {
                        return 0;
                    }
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_INPUT)
                {
                    if (fullScreen == temp.FullScreen &&
                        outputReport == temp.OutputReport)
                    {
                        return 0;
                    }
                }
                else if (commentType == CommentTypesEnum.PCD_COMMENT_DOCUMENTATION || commentType == CommentTypesEnum.PCD_COMMENT_READOUT)
                {
                    if (outputReport == temp.OutputReport)
                    {
                        return 0;
                    }
                }
                else { return 0; }
            }
            return -1;
        }
    }
}
