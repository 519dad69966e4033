/*
 * Parses configuration expressions that name a write function and its arguments into a
 * WRITEVALUESTRUCT plus a numeric function code. ParseExpression strips the leading function name,
 * then hands the rest to one of two parameter parsers that consume the text piece by piece: the
 * opening bracket, an item name or condition, and up to two boolean flags for timestamp and
 * quality. GetFunctionOrOperand and CheckForBooleanOperand take szExpr by ref and cut off what
 * they match, so each call continues where the previous one stopped. A failure at any step gives
 * NotFound and a null result object.
 */
using System;
using System.Runtime.InteropServices;
using OpcCom;
using Opc.Da;


namespace SytaLin
{
    [ComVisible(false)]
    public class PELRAVELFunction
    {
        // string definitions for:
        //	WriteValue(Item=str;Timestamp=bool;Quality=bool);
        //	WriteDifferentValue(Item=str;Timestamp=bool;Quality=bool);
        //	WriteValueOnCondition(cond(Item=str);Item=str;Timestamp=bool;Quality=bool);
        private string[] szFunctionsArray = { 
            "WriteValue", 
            "WriteDifferentValue", 
            "WriteValueOnCondition", 
            "DynamicLimits1", 
            "DynamicLimits2"};
            
        private Cache m_cache;

        public PELRAVELFunction(Cache cache)
        {
            m_cache = cache;
        }
        /// <summary>
        /// E.g. "WriteValue(#'Tank.Level';true;false)" returns Write1 with item "Tank.Level",
        /// timestamp true and quality false; names are matched as prefixes in array order and the
        /// first hit wins.
        /// </summary>
        public UInt16 ParseExpression(String szExpr, ref Object PelravelFunc)
        {
            String szKeyWordRead;
            PelravelFunc = null;
            // get function
            szKeyWordRead = GetFunctionOrOperand(ref szExpr, szFunctionsArray);
            // Null when the text starts with none of the function names, including leading spaces
            // or a different case.
            if (szKeyWordRead != null)
            {
                switch (szKeyWordRead)
                {
                    // These names are recognised but produce no result, so the method ends with
                    // NotFound and a null PelravelFunc.
                    case "DynamicLimits1":
                    case "DynamicLimits2":
                        break;
                    case "WriteValue":
                        PelravelFunc = GetWriteValueToItemParam(szExpr);
                        if (PelravelFunc != null)
                            return (UInt16)EPelravelFunction.Write1;
                        break;
                    case "WriteDifferentValue":
                        // Same parameter syntax as WriteValue; only the returned code differs.
                        PelravelFunc = GetWriteValueToItemParam(szExpr);
                        if (PelravelFunc != null)
                            return (UInt16)EPelravelFunction.Write2;
                        break;
                    case "WriteValueOnCondition":
                        PelravelFunc = GetWriteValueToItemOnConditionParam(szExpr);
                        if (PelravelFunc != null)
                            return (UInt16)EPelravelFunction.Write3;
                        break;
                    default:
                        break;
                }
            }
            return (UInt16)(EPelravelFunction.NotFound);
        }
        public bool WriteValue(WRITEVALUESTRUCT writeValue, ref ItemValue itemValue)
        {
            return false;
        }

        /// <summary>
        /// Trace for "(#'A';true;false)": "(" is consumed, the name between "#'" and "'" gives "A",
        /// ";" is skipped, "true" and then ";false" set the two flags, and ")" must remain.
        /// </summary>
        private object GetWriteValueToItemParam(String szExpr)
        {
            WRITEVALUESTRUCT writeValue=new WRITEVALUESTRUCT();
            // The empty second entry is skipped by GetFunctionOrOperand, so only "(" can match.
            String[] szOpenArray = { "(", "" };
            String[] szCloseArray = { ")", "" };
            String szClosed = ")";
            String szBeginItem = "#'";
            String szEndItem = "'";
            String szSeperator = ";";

            if (GetFunctionOrOperand(ref szExpr, szOpenArray) == null)
            {
                return null;
            }

            // Find next item identified by character #
            int n1 = szExpr.IndexOf(szBeginItem);
            // Any text between "(" and "#'" is skipped, but without "#'" the parse fails.
            if (n1 == -1) { 
                return null;
            }

            szExpr = szExpr.Substring(n1 + szBeginItem.Length);
            // OPCItem names left; find "'"
            int n2 = szExpr.IndexOf(szEndItem);
            if(n2==-1)
            {
                return null;
            }
            // The item name is everything up to the next single quote, so it cannot contain one.
            writeValue.szItemName=szExpr.Substring(0, n2);

            szExpr = szExpr.Substring(n2 + szEndItem.Length);
            // find separator
            n2 = szExpr.IndexOf(szSeperator);
            // Without a separator both flags are false and only a ")" somewhere after the name is
            // required, e.g. "(#'A')".
            if (n2 == -1)
            {
                writeValue.bWithTimestamp = false;
                writeValue.bWithQuality = false;
                // No function parameters found; only close function
                n2 = szExpr.IndexOf(szClosed);
                if (n2 == -1)
                {
                    return null;
                }
                return (writeValue);
            }
            szExpr = szExpr.Substring(n2 + 1);
            // E.g. "true;false)" sets the timestamp flag and leaves ";false)".
            writeValue.bWithTimestamp = CheckForBooleanOperand(ref szExpr);
            if (szExpr.Substring(0, 1) == szSeperator)
                szExpr = szExpr.Substring(1);
            // An empty or unknown flag counts as false here; see CheckForBooleanOperand.
            writeValue.bWithQuality = CheckForBooleanOperand(ref szExpr);

            // After the flags the text must start with ")" exactly, so "false )" leaves " )" and
            // the parse fails.
            if (GetFunctionOrOperand(ref szExpr, szCloseArray) == null)
            {
                return null;
            }
            return (writeValue);
        }

        /// <summary>
        /// Trace for "(#A&gt;5;B;true;false)": "(#" is consumed, "A&gt;5" up to the first ";"
        /// becomes the condition, "B" up to the next ";" the item name, then the flags are read as
        /// in GetWriteValueToItemParam.
        /// </summary>
        private object GetWriteValueToItemOnConditionParam(String szExpr)
        {
            WRITEVALUESTRUCT writeValue=new WRITEVALUESTRUCT();
            String[] szOpenArray = { "(#", "" };
            String[] szCloseArray = { ")", "" };
            String szClosed = ")";
            String szSeperator = ";";

            if (GetFunctionOrOperand(ref szExpr, szOpenArray) == null)
            {
                return null;
            }

            // OPCItem names left; find separator
            int n2 = szExpr.IndexOf(szSeperator);
            if (n2 == -1)
            {
                return null;
            }
            // The condition is everything up to the first ";", so it cannot contain a separator
            // itself.
            writeValue.szConditionFormular=szExpr.Substring(0, n2);
            szExpr = szExpr.Substring(n2 + 1);

            // Find next item identified by character #
            n2 = szExpr.IndexOf(szSeperator);
            // With no second separator the item name runs up to ")", e.g. "A>5;B)" gives item "B"
            // with both flags false.
            if (n2 == -1)
            {
                writeValue.bWithTimestamp = false;
                writeValue.bWithQuality = false;
                // No function parameters found; only close function
                n2 = szExpr.IndexOf(szClosed);
                if (n2 == -1)
                {
                    return null;
                }
                writeValue.szItemName=szExpr.Substring(0,n2);
                return (writeValue);
            }
            writeValue.szItemName = szExpr.Substring(0, n2);
            szExpr = szExpr.Substring(n2 + 1);
            writeValue.bWithTimestamp = CheckForBooleanOperand(ref szExpr);
            if (szExpr.Substring(0, 1) == szSeperator)
                szExpr = szExpr.Substring(1);
            writeValue.bWithQuality = CheckForBooleanOperand(ref szExpr);

            if (GetFunctionOrOperand(ref szExpr, szCloseArray) == null)
            {
                return null;
            }
            return (writeValue);
        }

        /// <summary>
        /// Tries the entries in order, skipping empty ones and ones longer than the text; the first
        /// entry equal to the start of szExpr is cut off and returned, otherwise null comes back
        /// and szExpr is unchanged.
        /// </summary>
        private String GetFunctionOrOperand(ref String szExpr,
            String[] szCompArray){

            foreach(String szComp in szCompArray){
                if(szExpr.Length < szComp.Length) continue;
                if(szComp.Length==0) continue;
                String szCompStr=szExpr.Substring(0,szComp.Length);
                if(szCompStr.CompareTo(szComp) == 0){
                    szExpr = szExpr.Substring(szComp.Length);
                    return szComp;
                }
            }
            return null;
        }
        private Boolean CheckForBooleanOperand(ref String szExpr){

            // The ";" entry stands for an empty flag: "(#'A';;true)" reads false for the
            // timestamp, consumes that ";", and then reads true for quality.
            String[] szBoolean = { "false","true","wahr","falsch", ";"};

            String	 szBool=GetFunctionOrOperand(ref szExpr, szBoolean);
            switch(szBool){
                case "false":
                case "falsch":
                case ";":
                    return (false);
                case "true":
                case "wahr":
                    return(true);
                // Unrecognised text gives false and consumes nothing, e.g. "(#'A';)" reads both
                // flags as false and the remaining ")" still closes the call.
                default:
                    break;
            }
            return(false);
        }

    }
}
