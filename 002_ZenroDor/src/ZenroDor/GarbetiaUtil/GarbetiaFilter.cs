/*
 * Reads and rewrites filter options held in one command-line string, such as -vf
 * "scale=1280:720,yadif". filterfindandchange, filteropen and filteropenAllSentence split the text
 * on space-dash into options and keep the option whose first two characters equal filtermode. They
 * then split it on commas into entries and strip the option name and opening quote, so the last
 * entry still ends with the closing quote. filterfindandchange writes one colon-separated
 * parameter of a named entry back into the whole string, filteropen reads one such parameter, and
 * filteropenAllSentence returns a whole entry. remove_filter deletes an entry from a single option
 * using EndCharRemove and RemoveFilterStr, and parameter handling exists only for the filter names
 * written into the branches. Those first three methods catch every exception and return the text
 * unchanged or an empty string.
 */
using System;
using System.Collections.Generic;

namespace ZenroDor.GarbetiaUtil
{
    class GarbetiaFilter
    {
        /*********** removing filter ************/
        static String RemoveFilterStr(String textbox, String sentence)
        {
            // Finds where the entry named sentence starts in the comma list textbox. i tracks each
            // piece's offset (its length plus one for the comma). A piece matches when it begins
            // with sentence and is either sentence itself or followed by ',', '=', space or a
            // quote. So "scale" matches scale=1280:720 but not scalex. In scale=1280:720,yadif,
            // the piece yadif starts at 15.
            int index = -1;
            if (textbox != ""&& textbox != null)
            {                              
                int i = 0;

                foreach (string item in textbox.Split(','))
                {                   
                    if (item.Length >= sentence.Length )
                    {
                        if (item.Substring(0,sentence.Length) == sentence)
                        {
                            if (item.Length <= sentence.Length || textbox.Substring(i + sentence.Length, 1) == "," || textbox.Substring(i + sentence.Length, 1) == "=" || textbox.Substring(i + sentence.Length, 1) == " " || textbox.Substring(i + sentence.Length, 1) == "\"")
                            {
                                index = i + sentence.Length + 1;
                                break;
                            }                     
                        }
                    }
                    i = i + item.Length + 1;
                }
            }
       
            // Adding sentence.Length + 1 on a match and subtracting it here leaves index at the
            // start of the match, 15 in the example above. With no match, index becomes
            // -sentence.Length - 2, which fails the index > -1 test, so textbox comes back
            // unchanged. The same happens for a null or empty textbox.
            index = index - sentence.Length - 1;
            bool findbool = false;

            if (index != -1)
            {
                if (index > -1)
                {
                    // 인덱스 갯수 찾기.
                    int j = 0;
                    int i = 0;
                    int checkint = 0;
                    // Grows a window from index until it contains a comma, and j becomes the
                    // comma's offset from index. For scale=1280:720,yadif and "scale", the comma
                    // is found at j = 14 and Remove(0, 15) leaves yadif. The window stops one
                    // character short of the end, but a comma in the last position is still
                    // dropped by the remove-to-end branch.
                    for (i = 0; textbox.Length > index + sentence.Length + i; i++)
                    {
                        checkint = textbox.Substring(index, sentence.Length + i).IndexOf(",");
                        if (checkint != -1)
                        {
                            findbool = true;
                            j = checkint;
                            break;
                        }
                    }

                    String removetextstr = "";
                    // Removing the last entry leaves the comma before it, e.g. scale=1280:720,
                    // once yadif is removed. remove_filter drops that empty piece when it rejoins
                    // the list.
                    if (textbox.Length >= sentence.Length)
                    {
                        if (findbool)
                        {
                            // Removes the entry together with the comma after it.
                            removetextstr = textbox.Remove(index, j + 1);
                        }
                        else
                        {
                            // With no comma after it the entry is last, and everything from its
                            // start to the end is removed.
                            removetextstr = textbox.Remove(index);
                        }
                        return removetextstr;
                    }                    
                }

            }
            return textbox;
        }

        /// <summary>
        /// Removes the entry named param from one filter option and returns the rebuilt option. If
        /// no entry remains, it returns an empty string so the caller can drop the option entirely.
        /// The prefix " -"+filtermode+" \"" is removed wherever it occurs in str, and a trailing
        /// quote is cut first, so only the bare comma list reaches RemoveFilterStr.
        /// </summary>
        public static String remove_filter(String str, String param,String filtermode)
        {
            String sentence = " -"+filtermode+" \"";
            string removestr = "";

                removestr = GarbetiaFilter.EndCharRemove(str, "\"");
  
            // Worked example with str -vf "scale=1280:720,yadif" and param yadif. The trailing
            // quote and the prefix go, RemoveFilterStr gives scale=1280:720, and the rejoin
            // returns -vf "scale=1280:720".
            removestr = RemoveFilterStr(removestr.Replace(sentence, ""), param);

            string[] splitstr = removestr.Split(',');

            
            string combinestr = "";
            // Each piece is trimmed, and empty pieces and stray quotes are skipped, so doubled or
            // trailing commas collapse: a,,b, becomes a,b.
            foreach (string item in splitstr)
            {
                string streditor = item.Trim();

                if (streditor != "" && streditor != null && streditor != "\"")
                {
                    if (combinestr == "")
                    {
                        combinestr += streditor;
                    }
                    else
                    {
                        combinestr = combinestr + "," + streditor;
                    }
                }
            }
            removestr = combinestr;  

            if (removestr != "")
            {
                return sentence + removestr + "\"";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Scans back past trailing spaces to the last other character. If that character equals
        /// charinput, it is cut off together with the spaces after it; otherwise the string is
        /// returned unchanged, spaces included. So 'abc" ' gives abc, 'abc ' stays 'abc ', and an
        /// empty or all-space string is returned as is. charinput is compared with a one-character
        /// substring, so only a one-character charinput can ever match.
        /// </summary>
        public static string EndCharRemove(string filterstr, string charinput)
        {
            if (filterstr.Length > 0)
            {
                for (int i = filterstr.Length - 1; i >= 0; i--)
                {
                    string s = filterstr.Substring(i, 1);
                    if (s != " ") 
                    {
                        if (s == charinput)
                        {
                            filterstr = filterstr.Substring(0, i);
                            return filterstr;
                        }
                        else
                        {
                            return filterstr;
                        }
                    }
                }
            }
            return filterstr;
        }
        

        /// <summary>
        /// Writes output into parameter slot splitint of the filter named input and returns the
        /// whole InputText with that entry replaced. Slots are the colon-separated values after the
        /// name's '=', so slot 0 of scale=1280:720 is 1280. A splitint of -1 changes no slot and
        /// only adds a missing '='. InputText comes back unchanged when input is empty, no entry is
        /// handled, or any step throws.
        /// </summary>
        public static String filterfindandchange(String input, String output, String filtermode, int splitint, String InputText)
        {
            try
            {
                if (input != "")
                {
                    // Splitting on space-dash gives one item per option, each starting with its
                    // two-letter name, e.g. vf "scale=1280:720,yadif". Splitting on commas and
                    // removing the name and opening quote then leaves entries such as
                    // scale=1280:720 and yadif".
                    String[] filterP = InputText.Split(new string[] { " -" }, StringSplitOptions.None);
                    String filterline = ""; 

                    foreach (string item in filterP)
                    {
                        if (item.Length > 1)
                        {
                            // Only the first two characters are compared, so filtermode must be
                            // two characters long to match anything.
                            if (item.Substring(0, 2) == filtermode)
                            {
                                filterline = item;
                                foreach (string item1 in item.Split(','))
                                {
                                    string filtercombineout = item1.Replace(filtermode+" \"", ""); 
                                   
                                    if (filtercombineout.Length >= input.Length && filtercombineout.Substring(0, input.Length) == input)
                                    {
                                        string filtercombine = filtercombineout;
                                        string filtercombine2 = filtercombineout;
                                        // indexOfStr1fc becomes the position of the '=' after the
                                        // name, or stays -1 when the entry has no name= yet.
                                        int indexOfStr1fc = filtercombine2.IndexOf(input + "=");

                                        if (indexOfStr1fc != -1)
                                        {
                                            indexOfStr1fc = indexOfStr1fc + input.Length;
                                        }
                                      
                                        // An entry without '=' gets one only when output is
                                        // non-empty. A bare yadif becomes yadif=, and yadif"
                                        // becomes yadif=" when the name is followed by ',', '=',
                                        // space or a quote. Replace inserts the '=' after every
                                        // occurrence of the name in the entry. With an empty
                                        // output, or a name that only begins a longer word, the
                                        // entry is passed over and the loop moves on.
                                        if (indexOfStr1fc == -1 && output != "")
                                        {
                                            if (filtercombine.Length > input.Length)
                                            {
                                                if (filtercombine.Substring(input.Length, 1) == "," || filtercombine.Substring(input.Length, 1) == "=" || filtercombine.Substring(input.Length, 1) == " " || filtercombine.Substring(input.Length, 1) == "\"")
                                                {
                                                    filtercombine = filtercombine.Replace(input, input + "=");
                                                    filtercombine2 = filtercombine;
                                                    indexOfStr1fc = filtercombine2.IndexOf(input + "=");
                                                    if (indexOfStr1fc != -1)
                                                    {
                                                        indexOfStr1fc = indexOfStr1fc + input.Length;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                filtercombine = filtercombine.Replace(input, input + "=");
                                                filtercombine2 = filtercombine;
                                                indexOfStr1fc = filtercombine2.IndexOf(input + "=");
                                                if (indexOfStr1fc != -1)
                                                {
                                                    indexOfStr1fc = indexOfStr1fc + input.Length;
                                                }
                                            }
                                        }                                              

                                                                                        
                                        if (indexOfStr1fc != -1)
                                        {
                                            // Strips the name= prefix and leaves the parameter
                                            // text in filtercombine2. That is 1280:720 for
                                            // scale=1280:720, and an empty string or a lone quote
                                            // for a freshly added '='.
                                            filtercombine2 = filtercombine2.Replace(filtercombine2.Substring(0, indexOfStr1fc + 1), "");
    
                                            if (splitint > -1)
                                            {
                                                // Asking for a slot one past the end of textarray0
                                                // throws, and the catch below grows the list by one
                                                // slot.
                                                string[] textarray0 = filtercombine2.Split(':');
   
                                                try
                                                {
                                                    textarray0[splitint].Split('\"');
                                                }
                                                catch
                                                {
                                                    // "갯수가 하나 모잘라서 에러발생 유도 여기다 복구작업 진행
                                                    try
                                                    {
                                                        // Rebuilds the parameters as their text before the
                                                        // first quote plus a colon, keeping a closing quote
                                                        // if there was one. For scale=1280" and splitint 1,
                                                        // the text 1280" becomes 1280:", so slot 1 exists
                                                        // and is empty. Only one slot is added, so a
                                                        // splitint two or more past the end still throws
                                                        // below and the outer catch returns InputText. An
                                                        // empty parameter text throws on Substring and
                                                        // returns InputText at once.
                                                        string aaaastr = filtercombine2; // aaaa:
                                                        string aastring = "";
                                                        bool aaastr2bool = false;
                                                        aaaastr = aaaastr.Trim();
                                                        if (aaaastr.Substring(aaaastr.Length - 1) == "\"")
                                                        {
                                                            aaastr2bool = true;
                                                        }
                                                        if (aaastr2bool == false)
                                                        {
                                                            aastring = filtercombine2.Split('\"')[0] + ":"; // aaaa:
                                                        }
                                                        else
                                                        {
                                                            aastring = filtercombine2.Split('\"')[0] + ":\"";   // aaaa: + "    
                                                        }
                                                        textarray0 = aastring.Split(':');
                                                        filtercombine = filtercombine.Replace(filtercombine2, aastring);
                                                    }
                                                    catch
                                                    {
                                                        return InputText;
                                                    }
                                                }
                                                // textarray1 splits the chosen slot at quotes, and
                                                // element 0 is the slot's value without its closing
                                                // quote. The branches index it with splitint, which
                                                // for slot 0 gives that same value.
                                                string[] textarray1 = textarray0[splitint].Split('\"');

                                                // hue, slot 0: a lone quote means '=' was just
                                                // added, so the quotes are dropped and output, ':'
                                                // and the quote are appended; hue" with output 30
                                                // gives hue=30:". An empty value, as for a bare hue,
                                                // reaches the last branch, where replacing "=" with
                                                // "=30" gives hue=30. Otherwise the first value
                                                // after '=' is swapped. For slot 1, the value after
                                                // a ':' that matches the old one is replaced.
                                                if(input == "hue")
                                                {
                                                    if(splitint == 0)
                                                    {
                                                        if (textarray1[splitint] == "" && textarray0[splitint] == "\"")
                                                        {                                                            
                                                            filtercombine = filtercombine.Replace("\"", "") + output + ":\"";                                                            
                                                        }
                                                        else if (textarray1[splitint] == "" && textarray0[splitint] != "\"" && textarray0[splitint] != "")
                                                        {
                                                            filtercombine = filtercombine.Replace(filtercombine, filtercombine + output + ":");
                                                        }
                                                        else if (textarray1[splitint] == input)
                                                        {
                                                                filtercombine = filtercombine.Replace(textarray1[splitint], textarray1[splitint] + "=" + output + ":");
                                                            }
                                                            else
                                                            {
                                                                filtercombine =  filtercombine.Replace("=" + textarray1[splitint], "=" + output);
                                                            }                                                        
                                                    }
                                                    else if (splitint == 1)
                                                    {
                                                        filtercombine = filtercombine.Replace(":" + textarray1[0], ":" + output);
                                                    }
                                                }
                                                // Swaps the value after '=' in place.
                                                // aresample=44100" with output 48000 gives
                                                // aresample=48000", because textarray1 holds 44100
                                                // with the quote split off.
                                                if (input == "aresample")
                                                {
                                                    if (textarray1[splitint] == input)
                                                    {
                                                        filtercombine = filtercombine.Replace(textarray1[splitint], textarray1[splitint] + "=" + output);
                                                    }
                                                    else
                                                    {
                                                        filtercombine = filtercombine.Replace("=" + textarray1[splitint], "=" + output);
                                                    }
                                                }

                                                // Single-value filters follow the hue pattern
                                                // without a ':'. A lone quote gets output and the
                                                // quote appended, an empty value reaches the last
                                                // branch, and an existing value is swapped after
                                                // '='.
                                                if (input == "shanasubtitle" || input == "setsar" || input == "transpose" || input == "volume")
                                                {
                                                    if (textarray1[splitint] == "" && textarray0[splitint] == "\"")
                                                    {
                                                        filtercombine = filtercombine.Replace("\"", "") + output + "\"";
                                                    }
                                                    else if (textarray1[splitint] == "" && textarray0[splitint] != "\"" && textarray0[splitint] != "")
                                                    {
                                                        filtercombine = filtercombine.Replace(filtercombine, filtercombine + output);
                                                    }
                                                    else if (textarray1[splitint] == input)
                                                    {
                                                        filtercombine = filtercombine.Replace(textarray1[splitint], textarray1[splitint] + "=" + output);
                                                    }
                                                    else
                                                    {
                                                        filtercombine = filtercombine.Replace("=" + textarray1[splitint], "=" + output);
                                                    }
                                                }

                                                // Slot 0 works as for hue, except that an empty
                                                // value takes the second branch and gains a trailing
                                                // ':'. So a bare yadif with output 1 becomes
                                                // yadif=1:.
                                                if (input == "mp=eq2" || input == "shanaeq" || input == "unsharp" || input == "scale" || input == "yadif")
                                                {
                                                    if (splitint == 0)
                                                    {
                                                        if (textarray1[splitint] == "" && textarray0[splitint] == "\"")
                                                        {
                                                            filtercombine = filtercombine.Replace("\"", "") + output + ":\"";                                                            
                                                        }
                                                        else if (textarray1[splitint] == "" && textarray0[splitint] != "\"")
                                                        {
                                                            filtercombine = filtercombine.Replace(filtercombine, filtercombine + output + ":");                                                            
                                                        }
                                                        else if (textarray1[splitint] == input)
                                                        {
                                                            filtercombine = filtercombine.Replace(textarray1[splitint], textarray1[splitint] + "=" + output + ":");                                                            
                                                        }
                                                        else
                                                        {
                                                            filtercombine = filtercombine.Replace("=" + textarray1[splitint], "=" + output);                                                            
                                                        }
                                                    }
                                                    else if (splitint > 0)
                                                    {
                                                        // For later slots, the whole entry is split on ':',
                                                        // and part 0 is name=first value, so part n lines up
                                                        // with slot n and is replaced by output. For
                                                        // scale=1280:720" with splitint 1 and output 480,
                                                        // the parts are scale=1280 and 720", and the rebuilt
                                                        // text is scale=1280:480. A splitint past the last
                                                        // part replaces nothing.
                                                        string[] filtercombineArray_eq2 = filtercombine.Split(':');
                                                        int ieq2 = 0;
                                                        string streqstr2 = "";
                                                        foreach (string itemeq2 in filtercombineArray_eq2)
                                                        {
                                                            if (ieq2 == 0)
                                                            {
                                                                streqstr2 = itemeq2;
                                                            }
                                                            else
                                                            {
                                                                if (splitint == ieq2)
                                                                {
                                                                    streqstr2 = streqstr2 + ":" + output;
                                                                }
                                                                else
                                                                {
                                                                    streqstr2 = streqstr2 + ":" + itemeq2;
                                                                }
                                                            }
                                                            ieq2++;
                                                        }                                                        

                                                        // 뒤에 붙은 " 문제가 발생함. 이 교정작업.
                                                        if (filtercombine.IndexOf('\"') > -1 && splitint == textarray0.Length - 1)
                                                        {
                                                            // Replacing the last part also drops its closing
                                                            // quote, so the quote is added back: the example
                                                            // becomes scale=1280:480".
                                                            filtercombine = streqstr2 + "\"";
                                                        }
                                                        else
                                                        {
                                                            filtercombine = streqstr2;
                                                        }
                                                    }
                                                }
                                            }
                                            
                                            // 필터에 체크된 값을 등록해야함. 앞: , 뒤: "

                                            if (filtercombineout.IndexOf("=") == -1 && filtercombine.IndexOf("=") != -1)
                                            {
                                                // When '=' was newly added, a bare entry is replaced
                                                // together with its following comma, so the name
                                                // alone is changed only where a comma follows it. An
                                                // entry ending in the quote is last in its option
                                                // and has no comma after it, so it is replaced
                                                // without one. Every Replace here acts on all
                                                // occurrences in InputText, and the method returns
                                                // at the first entry it handles.
                                                if (filtercombineout.Substring(filtercombineout.Length-1,1) == "\"")
                                                {
                                                    return  InputText.Replace(filtercombineout, filtercombine);    
                                                }
                                                else
                                                {
                                                    return InputText.Replace(filtercombineout + ",", filtercombine + ",");
                                                }
                                            }
                                            else
                                            {
                                                return InputText.Replace(filtercombineout, filtercombine);
                                            }
                                        }
                                    }                                              
                                }
                            }                            
                        }
                    }      
                }
            }
            catch
            {
            }

            // Reached when no entry was handled or an exception was caught; either way the text is
            // returned as it came in.
            return InputText;
        }


        /// <summary>
        /// Reads slot splitint of the filter input from the option filtermode in textstr, parsing
        /// entries as filterfindandchange does. With splitint -1, only shanapad and shanacrop
        /// return a value. Any other name, an entry without '=', or an exception gives an empty
        /// string.
        /// </summary>
        public static String filteropen(String input, String filtermode, int splitint, String textstr)
        {
            try
            {
                if (input != "")
                {
                      String[] filterP = textstr.Split(new string[] { " -" }, StringSplitOptions.None);
                      foreach (string item in filterP)
                      {
                          if (item.Length > 1)
                          {
                              if (item.Substring(0, 2) == filtermode)
                              {
                                  foreach (string item1 in item.Split(','))
                                  {
                                      string filtercombineout = item1.Replace(filtermode + " \"", "");

                                      if (filtercombineout.Length >= input.Length &&filtercombineout.Substring(0, input.Length) == input)
                                      {
                                          // The entry must be the name itself or the name followed
                                          // by ',', '=', space or a quote, so a query for scale
                                          // skips scalex=2.
                                          if (filtercombineout.Length <= input.Length || filtercombineout.Substring(input.Length, 1) == "," || filtercombineout.Substring(input.Length, 1) == "=" || filtercombineout.Substring(input.Length, 1) == " " || filtercombineout.Substring(input.Length, 1) == "\"")
                                          {
                                              
                                          string filtercombine = filtercombineout;
                                          int indexOfStr1fc = filtercombine.IndexOf(input);
                                          indexOfStr1fc = indexOfStr1fc + input.Length;
                                          if (indexOfStr1fc != -1)
                                          {
                                              // Looks for the first '=' at or after the end of the
                                              // name. An entry without one is skipped, and the
                                              // search continues with the next entry.
                                              indexOfStr1fc = filtercombine.IndexOf("=", indexOfStr1fc);
                                          }
                                          
                                          if (indexOfStr1fc != -1)
                                          {
                                              filtercombine = filtercombine.Replace(filtercombine.Substring(0, indexOfStr1fc + 1), "");

                                              if (splitint > -1)
                                              {
                                                  string[] textarray0 = filtercombine.Split(':');
                                                  // textarray1 drops the closing quote from the slot,
                                                  // so slot 1 of scale=1280:720" reads 720 rather than
                                                  // 720". The aresample and single-value groups index
                                                  // textarray1 by splitint, which for slot 0 is the
                                                  // value itself.
                                                  string[] textarray1 = textarray0[splitint].Split('\"');

                                                  if (input == "hue")
                                                  {
                                                      if (splitint == 0)
                                                      {
                                                          return textarray1[splitint];
                                                      }
                                                      else if (splitint == 1)
                                                      {
                                                          return textarray1[0];                                                         

                                                      }
                                                  }

                                                  if (input == "mp=eq2" || input == "shanaeq" || input == "unsharp" || input == "scale" || input =="yadif")
                                                  {
                                                      if (splitint == 0)
                                                      {
                                                          return textarray1[splitint];
                                                      }
                                                      else if (splitint > 0)
                                                      {
                                                          return textarray1[0];
                                                      }
                                                  }

                                                  if (input == "aresample")
                                                  {
                                                      return textarray1[splitint];
                                                  }
                                                  if (input == "shanasubtitle" || input == "setsar" || input == "transpose" || input == "volume")
                                                  {
                                                      return textarray1[splitint];
                                                  }                                                  
                                              }
                                              else if (input == "shanapad" || input == "shanacrop")
                                              {
                                                  // Returns all parameter text up to the first quote,
                                                  // colons included. For example,
                                                  // shanapad=10:20:30:40" gives 10:20:30:40.
                                                  return filtercombine.Split('\"')[0];                                                  
                                              }                                              
                                          }
                                          }
                                      }
                                  }
                                

                              }
                          }
                      }
                }
            }
            catch
            {
                // Any exception, such as a slot index past the end of textarray0, ends the search
                // with an empty string.
                return "";
            }
            return "";
        }

        /** 문자열 끝 따옴표 제거후 인식 **/
        public static String filteropenAllSentence(String input, String filtermode, String textstr)
        {
            // Returns the first matching entry whole, name included, using the same matching as
            // filteropen. For example, -vf "scale=1280:720" and scale give scale=1280:720. No
            // match, an empty input or an exception gives an empty string.
            try
            {
                if (input != "")
                {
                    String[] filterP = textstr.Split(new string[] { " -" }, StringSplitOptions.None);
                    foreach (string item in filterP)
                    {
                        if (item.Length > 1)
                        {
                            if (item.Substring(0, 2) == filtermode)
                            {
                                foreach (string item1 in item.Split(','))
                                {
                                    string filtercombineout = item1.Replace(filtermode + " \"", "");

                                    if (filtercombineout.Length >= input.Length && filtercombineout.Substring(0, input.Length) == input)
                                    {
                                        if (filtercombineout.Length <= input.Length || filtercombineout.Substring(input.Length, 1) == "," || filtercombineout.Substring(input.Length, 1) == "=" || filtercombineout.Substring(input.Length, 1) == " " || filtercombineout.Substring(input.Length, 1) == "\"")
                                        {
                                            // Trims the same way EndCharRemove does with a quote.
                                            // Only the last non-space character is checked: a
                                            // closing quote there is cut along with any spaces
                                            // after it, while trailing spaces without a quote are
                                            // kept.
                                            for (int i = filtercombineout.Length - 1; i >= 0; i--)
                                            {
                                                if (filtercombineout.Substring(i, 1) != " ")
                                                {
                                                    if (filtercombineout.Substring(i, 1) == "\"")
                                                    {
                                                        filtercombineout = filtercombineout.Substring(0, i);
                                                    }
                                                    break;
                                                }
                                            }    
                                            
                                            return filtercombineout;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return "";
        }
    }
}
