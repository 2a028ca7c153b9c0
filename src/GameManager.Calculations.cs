/*
 * Turns a string of digits into a short label by counting its characters, without ever parsing it
 * as a number. The single method stores the length in the member calculatedvalue and tests it
 * against consecutive bands of three lengths, each band with its own suffix, from K at four
 * characters to BI at 120. Inside the matching band the input is split into one-character strings,
 * and the first three or four are joined with an optional point and the suffix. Digits past those
 * are dropped, not rounded, and any length outside 4 to 120 comes back as the input string itself.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Works from the length alone, so characters are copied into the label exactly as they appear;
    /// "-1234" has five characters and becomes "-1.23K". A null argument throws at the Length read,
    /// before any band is tested. The band ranges never overlap, and the three equality tests
    /// inside each band cover all of its lengths, so exactly one band runs and returns for lengths
    /// 4 to 120.
    /// </summary>
    public string Calculations(string givenValue)
    {
        // The length goes into the instance member calculatedvalue rather than a local. Every call
        // overwrites it, and after returning it still holds the last input's length. Every test
        // below reads it, and nothing in the method changes it again.
        calculatedvalue = givenValue.Length;
      
        // First band, four to six characters, suffix K. Bands step by three characters because
        // each suffix stands for 1000 times the one before: "1234" reads as 1.23 thousand, and
        // "1234567", three digits longer, as 1.23M.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
           

            // Holds one string per character and is sized to the whole input, although only the
            // first four slots are ever read. Every band starts at four or more characters, so
            // index 3 always exists. The array is built only inside the band that matches, so one
            // call copies the input once.
            string[] nameKVal = new string[givenValue.Length];
            // Runs i from 0 to Length - 1 inclusive, which is the same range as i < Length.
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                // ToString turns each char into a string so that + below concatenates text. Adding
                // two chars directly would sum their character codes into an int, which matters
                // most in the branch with no "." between the digits.
                nameKVal[i] = givenValue[i].ToString();
            }
           

            // The band's lowest length leaves one digit before the point: "1234" gives "1.23K".
            // "9999" gives "9.99K", because the fourth digit is simply left out and never rounds
            // the third.
            if  (calculatedvalue == 4)
            {
              
                return nameKVal[0] + "." + nameKVal[1] + nameKVal[2] + "K";
            }
            else if (calculatedvalue == 5)
            {
              
                // The middle length is the only case that keeps four characters, two on each side
                // of the point. "12345" gives "12.34K", and only the fifth digit is dropped.
                return nameKVal[0] + nameKVal[1] + "." + nameKVal[2] + nameKVal[3] + "K";
            }
            else if (calculatedvalue == 6)
            {
                
                // The top length already has three whole digits, so no point is added and
                // everything after the third character is dropped. "999999" gives "999K", never
                // "1M".
                return nameKVal[0] + nameKVal[1] + nameKVal[2] + "K";
            }

        }

        // M band, seven to nine characters. It follows the K band's pattern with its own array:
        // "1234567" gives "1.23M", "12345678" gives "12.34M", and "123456789" gives "123M".
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            


            string[] nameMVal = new string[givenValue.Length];
            // The same character-by-character copy as in the K band. Each band repeats it, so
            // changing the split means changing every band.
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameMVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 7)
            {
              
                return nameMVal[0] + "." + nameMVal[1] + nameMVal[2] + "M";
            }
            else if (calculatedvalue == 8)
            {
               
                return nameMVal[0] + nameMVal[1] + "." + nameMVal[2] + nameMVal[3] + "M";
            }
            else if (calculatedvalue == 9)
            {
               
                return nameMVal[0] + nameMVal[1] + nameMVal[2] + "M";
            }
        }

        // B band, 10 to 12 characters. "9876543210" gives "9.87B", eleven characters give two
        // whole digits and two decimals, and twelve give three whole digits with no point.
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            

            string[] nameBVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 10)
            {
              
                return nameBVal[0] + "." + nameBVal[1] + nameBVal[2] + "B";
            }
            else if (calculatedvalue == 11)
            {
               
                return nameBVal[0] + nameBVal[1] + "." + nameBVal[2] + nameBVal[3] + "B";
            }
            else if (calculatedvalue == 12)
            {
               
                return nameBVal[0] + nameBVal[1] + nameBVal[2] + "B";
            }
        }

        // T band, 13 to 15 characters. A 13-character string starting 456 gives "4.56T", and a
        // 15-character string starting 456 gives "456T".
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
           


            string[] nameTVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameTVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 13)
            {
               
                return nameTVal[0] + "." + nameTVal[1] + nameTVal[2] + "T";
            }
            else if (calculatedvalue == 14)
            {
               
                return nameTVal[0] + nameTVal[1] + "." + nameTVal[2] + nameTVal[3] + "T";
            }
            else if (calculatedvalue == 15)
            {
              
                return nameTVal[0] + nameTVal[1] + nameTVal[2] + "T";
            }
        }

        // After T the suffixes become two letters: first letter A, second running A to Z, one pair
        // for each three lengths. Lengths 16 to 18 give AA, so a 17-character string starting 1234
        // gives "12.34AA".
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            

            string[] nameAAVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAAVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 16)
            {
               
                return nameAAVal[0] + "." + nameAAVal[1] + nameAAVal[2] + "AA";
            }
            else if (calculatedvalue == 17)
            {
               
                return nameAAVal[0] + nameAAVal[1] + "." + nameAAVal[2] + nameAAVal[3] + "AA";
            }
            else if (calculatedvalue == 18)
            {
               
                return nameAAVal[0] + nameAAVal[1] + nameAAVal[2] + "AA";
            }
        }

        // AB band, 19 to 21 characters. Its array is named nameABsVal but is filled and read
        // exactly like the others; a 19-character string starting 307 gives "3.07AB".
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            

            string[] nameABsVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameABsVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 19)
            {
               
                return nameABsVal[0] + "." + nameABsVal[1] + nameABsVal[2] + "AB";
            }
            else if (calculatedvalue == 20)
            {
               
                return nameABsVal[0] + nameABsVal[1] + "." + nameABsVal[2] + nameABsVal[3] + "AB";
            }
            else if (calculatedvalue == 21)
            {
               
                return nameABsVal[0] + nameABsVal[1] + nameABsVal[2] + "AB";
            }
        }

        // A length L falls in suffix number (L - 4) / 3, using integer division and counting from
        // zero through K, M, B, T, AA, AB and so on. For 22 that is 18 / 3 = 6, the seventh
        // suffix, AC. A 24-character string starting 810 gives "810AC".
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
           

            string[] nameACVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameACVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 22)
            {
                
                return nameACVal[0] + "." + nameACVal[1] + nameACVal[2] + "AC";
            }
            else if (calculatedvalue == 23)
            {
               
                return nameACVal[0] + nameACVal[1] + "." + nameACVal[2] + nameACVal[3] + "AC";
            }
            else if (calculatedvalue == 24)
            {
               
                return nameACVal[0] + nameACVal[1] + nameACVal[2] + "AC";
            }
        }

        // Within a band, (L - 4) % 3 picks the layout: 0 gives d.dd, 1 gives dd.dd, 2 gives ddd.
        // Here 25 gives 21 % 3 = 0, so "d.ddAD", 26 gives "dd.ddAD" and 27 gives "dddAD".
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            

            string[] nameADVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameADVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 25)
            {
               
                return nameADVal[0] + "." + nameADVal[1] + nameADVal[2] + "AD";
            }
            else if (calculatedvalue == 26)
            {
               
                return nameADVal[0] + nameADVal[1] + "." + nameADVal[2] + nameADVal[3] + "AD";
            }
            else if (calculatedvalue == 27)
            {
               
                return nameADVal[0] + nameADVal[1] + nameADVal[2] + "AD";
            }
        }

        // AE band, 28 to 30 characters. A 29-character string starting 5500 gives "55.00AE". Zeros
        // are copied like any other digit, so the trailing ".00" stays.
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
           


            string[] nameAEVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAEVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 28)
            {
                
                return nameAEVal[0] + "." + nameAEVal[1] + nameAEVal[2] + "AE";
            }
            else if (calculatedvalue == 29)
            {
                
                return nameAEVal[0] + nameAEVal[1] + "." + nameAEVal[2] + nameAEVal[3] + "AE";
            }
            else if (calculatedvalue == 30)
            {
                
                return nameAEVal[0] + nameAEVal[1] + nameAEVal[2] + "AE";
            }
        }

        // AF band, 31 to 33 characters. A 33-character string starting 120 gives "120AF".
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            

            string[] nameAFVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAFVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 31)
            {
               
                return nameAFVal[0] + "." + nameAFVal[1] + nameAFVal[2] + "AF";
            }
            else if (calculatedvalue == 32)
            {
               
                return nameAFVal[0] + nameAFVal[1] + "." + nameAFVal[2] + nameAFVal[3] + "AF";
            }
            else if (calculatedvalue == 33)
            {
                // Three whole digits fill the label, as in every band's top length, so no point is
                // added.
                return nameAFVal[0] + nameAFVal[1] + nameAFVal[2] + "AF";
            }
        }

        // AG band, 34 to 36 characters. A 34-character string starting 777 gives "7.77AG".
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            

            string[] nameAGVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAGVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 34)
            {
                
                return nameAGVal[0] + "." + nameAGVal[1] + nameAGVal[2] + "AG";
            }
            else if (calculatedvalue == 35)
            {
                
                return nameAGVal[0] + nameAGVal[1] + "." + nameAGVal[2] + nameAGVal[3] + "AG";
            }
            else if (calculatedvalue == 36)
            {
                
                return nameAGVal[0] + nameAGVal[1] + nameAGVal[2] + "AG";
            }
        }

        // AH band, 37 to 39 characters. A 38-character string starting 4321 gives "43.21AH".
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
           

            string[] nameAHVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAHVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 37)
            {
                
                return nameAHVal[0] + "." + nameAHVal[1] + nameAHVal[2] + "AH";
            }
            else if (calculatedvalue == 38)
            {
                
                return nameAHVal[0] + nameAHVal[1] + "." + nameAHVal[2] + nameAHVal[3] + "AH";
            }
            else if (calculatedvalue == 39)
            {
                
                return nameAHVal[0] + nameAHVal[1] + nameAHVal[2] + "AH";
            }
        }

        // AI band, 40 to 42 characters. (40 - 4) / 3 = 12, and AA is number 4, so 12 is the ninth
        // two-letter suffix, AI.
        if (calculatedvalue > 39 && calculatedvalue < 43)
        {
           

            string[] nameAIVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAIVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 40)
            {
                
                return nameAIVal[0] + "." + nameAIVal[1] + nameAIVal[2] + "AI";
            }
            else if (calculatedvalue == 41)
            {
                
                return nameAIVal[0] + nameAIVal[1] + "." + nameAIVal[2] + nameAIVal[3] + "AI";
            }
            else if (calculatedvalue == 42)
            {
                
                return nameAIVal[0] + nameAIVal[1] + nameAIVal[2] + "AI";
            }
        }

        // AJ band, 43 to 45 characters. A 45-character string starting 999 gives "999AJ", even
        // when the following digits would round it up to the next suffix.
        if (calculatedvalue > 42 && calculatedvalue < 46)
        {
           

            string[] nameAJVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAJVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 43)
            {
                
                return nameAJVal[0] + "." + nameAJVal[1] + nameAJVal[2] + "AJ";
            }
            else if (calculatedvalue == 44)
            {
                
                return nameAJVal[0] + nameAJVal[1] + "." + nameAJVal[2] + nameAJVal[3] + "AJ";
            }
            else if (calculatedvalue == 45)
            {
               
                return nameAJVal[0] + nameAJVal[1] + nameAJVal[2] + "AJ";
            }
        }

        // AK band, 46 to 48 characters. A 46-character string starting 100 gives "1.00AK".
        if (calculatedvalue > 45 && calculatedvalue < 49)
        {
            

            string[] nameAKVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAKVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 46)
            {
                
                return nameAKVal[0] + "." + nameAKVal[1] + nameAKVal[2] + "AK";
            }
            else if (calculatedvalue == 47)
            {
                
                return nameAKVal[0] + nameAKVal[1] + "." + nameAKVal[2] + nameAKVal[3] + "AK";
            }
            else if (calculatedvalue == 48)
            {
                
                return nameAKVal[0] + nameAKVal[1] + nameAKVal[2] + "AK";
            }
        }

        // AL band, 49 to 51 characters. A 50-character string starting 6789 gives "67.89AL".
        if (calculatedvalue > 48 && calculatedvalue < 52)
        {
           

            string[] nameALVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameALVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 49)
            {
             
                return nameALVal[0] + "." + nameALVal[1] + nameALVal[2] + "AL";
            }
            else if (calculatedvalue == 50)
            {
             
                return nameALVal[0] + nameALVal[1] + "." + nameALVal[2] + nameALVal[3] + "AL";
            }
            else if (calculatedvalue == 51)
            {
               
                return nameALVal[0] + nameALVal[1] + nameALVal[2] + "AL";
            }
        }

        // AM band, 52 to 54 characters. (52 - 4) / 3 = 16, the thirteenth two-letter suffix, AM.
        if (calculatedvalue > 51 && calculatedvalue < 55)
        {
            

            string[] nameAMVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAMVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 52)
            {
                
                return nameAMVal[0] + "." + nameAMVal[1] + nameAMVal[2] + "AM";
            }
            else if (calculatedvalue == 53)
            {
                
                return nameAMVal[0] + nameAMVal[1] + "." + nameAMVal[2] + nameAMVal[3] + "AM";
            }
            else if (calculatedvalue == 54)
            {
               
                return nameAMVal[0] + nameAMVal[1] + nameAMVal[2] + "AM";
            }
        }

        // AN band, 55 to 57 characters. A 57-character string starting 246 gives "246AN".
        if (calculatedvalue > 54 && calculatedvalue < 58)
        {
            

            string[] nameANVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameANVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 55)
            {
               
                return nameANVal[0] + "." + nameANVal[1] + nameANVal[2] + "AN";
            }
            else if (calculatedvalue == 56)
            {
               
                return nameANVal[0] + nameANVal[1] + "." + nameANVal[2] + nameANVal[3] + "AN";
            }
            else if (calculatedvalue == 57)
            {
           
                return nameANVal[0] + nameANVal[1] + nameANVal[2] + "AN";
            }
        }

        // AO band, 58 to 60 characters. A 58-character string starting 135 gives "1.35AO".
        if (calculatedvalue > 57 && calculatedvalue < 61)
        {
            

            string[] nameAOVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAOVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 58)
            {
               
                return nameAOVal[0] + "." + nameAOVal[1] + nameAOVal[2] + "AO";
            }
            else if (calculatedvalue == 59)
            {
                
                return nameAOVal[0] + nameAOVal[1] + "." + nameAOVal[2] + nameAOVal[3] + "AO";
            }
            else if (calculatedvalue == 60)
            {
                
                return nameAOVal[0] + nameAOVal[1] + nameAOVal[2] + "AO";
            }
        }

        // AP band, 61 to 63 characters. A 62-character string starting 8024 gives "80.24AP".
        if (calculatedvalue > 60 && calculatedvalue < 64)
        {
            

            string[] nameAPVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAPVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 61)
            {
           
                return nameAPVal[0] + "." + nameAPVal[1] + nameAPVal[2] + "AP";
            }
            else if (calculatedvalue == 62)
            {
                
                return nameAPVal[0] + nameAPVal[1] + "." + nameAPVal[2] + nameAPVal[3] + "AP";
            }
            else if (calculatedvalue == 63)
            {
              
                return nameAPVal[0] + nameAPVal[1] + nameAPVal[2] + "AP";
            }
        }

        // AQ band, 64 to 66 characters. (64 - 4) / 3 = 20; AA is 4 and Q is the seventeenth
        // letter, so 4 + 16 = 20 gives AQ.
        if (calculatedvalue > 63 && calculatedvalue < 67)
        {
            

            string[] nameAQVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAQVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 64)
            {
                
                return nameAQVal[0] + "." + nameAQVal[1] + nameAQVal[2] + "AQ";
            }
            else if (calculatedvalue == 65)
            {
                
                return nameAQVal[0] + nameAQVal[1] + "." + nameAQVal[2] + nameAQVal[3] + "AQ";
            }
            else if (calculatedvalue == 66)
            {
                
                return nameAQVal[0] + nameAQVal[1] + nameAQVal[2] + "AQ";
            }
        }

        // AR band, 67 to 69 characters. A 69-character string starting 314 gives "314AR".
        if (calculatedvalue > 66 && calculatedvalue < 70)
        {
            

            string[] nameARVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameARVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 67)
            {
                
                return nameARVal[0] + "." +nameARVal[1] + nameARVal[2] + "AR";
            }
            else if (calculatedvalue == 68)
            {
        
                return nameARVal[0] + nameARVal[1] + "." + nameARVal[2] + nameARVal[3] + "AR";
            }
            else if (calculatedvalue == 69)
            {
     
                return nameARVal[0] + nameARVal[1] + nameARVal[2] + "AR";
            }
        }

        // AS band, 70 to 72 characters. A 70-character string starting 271 gives "2.71AS".
        if (calculatedvalue > 69 && calculatedvalue < 73)
        {
            

            string[] nameASVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameASVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 70)
            {
            
                return nameASVal[0] + "." + nameASVal[1] + nameASVal[2] + "AS";
            }
            else if (calculatedvalue == 71)
            {
              
                return nameASVal[0] + nameASVal[1] + "." + nameASVal[2] + nameASVal[3] + "AS";
            }
            else if (calculatedvalue == 72)
            {
                
                return nameASVal[0] + nameASVal[1] + nameASVal[2] + "AS";
            }
        }

        // AT band, 73 to 75 characters. A 74-character string starting 1618 gives "16.18AT".
        if (calculatedvalue > 72 && calculatedvalue < 76)
        {
           

            string[] nameATVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameATVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 73)
            {
             
                return nameATVal[0] + "." + nameATVal[1] + nameATVal[2] + "AT";
            }
            else if (calculatedvalue == 74)
            {
     
                return nameATVal[0] + nameATVal[1] + "." + nameATVal[2] + nameATVal[3] + "AT";
            }
            else if (calculatedvalue == 75)
            {
                
                return nameATVal[0] + nameATVal[1] + nameATVal[2] + "AT";
            }
        }

        // AU band, 76 to 78 characters. A 78-character string starting 500 gives "500AU".
        if (calculatedvalue > 75 && calculatedvalue < 79)
        {
            

            string[] nameAUVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAUVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 76)
            {
             
                return nameAUVal[0] + "." + nameAUVal[1] + nameAUVal[2] + "AU";
            }
            else if (calculatedvalue == 77)
            {
              
                return nameAUVal[0] + nameAUVal[1] + "." + nameAUVal[2] + nameAUVal[3] + "AU";
            }
            else if (calculatedvalue == 78)
            {
           
                return nameAUVal[0] + nameAUVal[1] + nameAUVal[2] + "AU";
            }
        }

        // AV band, 79 to 81 characters. A 79-character string starting 642 gives "6.42AV".
        if (calculatedvalue > 78 && calculatedvalue < 82)
        {
            

            string[] nameAVVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAVVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 79)
            {
                
                return nameAVVal[0] + "." + nameAVVal[1] + nameAVVal[2] + "AV";
            }
            else if (calculatedvalue == 80)
            {
     
                return nameAVVal[0] + nameAVVal[1] + "." + nameAVVal[2] + nameAVVal[3] + "AV";
            }
            else if (calculatedvalue == 81)
            {
     
                return nameAVVal[0] + nameAVVal[1] + nameAVVal[2] + "AV";
            }
        }

        // AW band, 82 to 84 characters. An 83-character string starting 2048 gives "20.48AW".
        if (calculatedvalue > 81 && calculatedvalue < 85)
        {
            

            string[] nameAWVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAWVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 82)
            {
            
                return nameAWVal[0] + "." + nameAWVal[1] + nameAWVal[2] + "AW";
            }
            else if (calculatedvalue == 83)
            {
            
                return nameAWVal[0] + nameAWVal[1] + "." + nameAWVal[2] + nameAWVal[3] + "AW";
            }
            else if (calculatedvalue == 84)
            {
          
                return nameAWVal[0] + nameAWVal[1] + nameAWVal[2] + "AW";
            }
        }

        // AX band, 85 to 87 characters. An 87-character string starting 365 gives "365AX".
        if (calculatedvalue > 84 && calculatedvalue < 88)
        {
            

            string[] nameAXVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAXVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 85)
            {
      
                return nameAXVal[0] + "." + nameAXVal[1] + nameAXVal[2] + "AX";
            }
            else if (calculatedvalue == 86)
            {
          
                return nameAXVal[0] + nameAXVal[1] + "." + nameAXVal[2] + nameAXVal[3] + "AX";
            }
            else if (calculatedvalue == 87)
            {
             
                return nameAXVal[0] + nameAXVal[1] + nameAXVal[2] + "AX";
            }
        }

        // AY band, 88 to 90 characters. An 88-character string starting 911 gives "9.11AY".
        if (calculatedvalue > 87 && calculatedvalue < 91)
        {
            

            string[] nameAYVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAYVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 88)
            {
              
                return nameAYVal[0] + "." + nameAYVal[1] + nameAYVal[2] + "AY";
            }
            else if (calculatedvalue == 89)
            {
            
                return nameAYVal[0] + nameAYVal[1] + "." + nameAYVal[2] + nameAYVal[3] + "AY";
            }
            else if (calculatedvalue == 90)
            {
            
                return nameAYVal[0] + nameAYVal[1] + nameAYVal[2] + "AY";
            }
        }

        // AZ band, 91 to 93 characters. (91 - 4) / 3 = 29, the last suffix whose first letter is
        // A.
        if (calculatedvalue > 90 && calculatedvalue < 94)
        {
            

            string[] nameAZVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameAZVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 91)
            {
           
                return nameAZVal[0] + "." + nameAZVal[1] + nameAZVal[2] + "AZ";
            }
            else if (calculatedvalue == 92)
            {

                return nameAZVal[0] + nameAZVal[1] + "." + nameAZVal[2] + nameAZVal[3] + "AZ";
            }
            else if (calculatedvalue == 93)
            {
            
                return nameAZVal[0] + nameAZVal[1] + nameAZVal[2] + "AZ";
            }
        }

        // First band after AZ. The first letter moves to B and the second starts again at A, so 94
        // to 96 characters give BA. A 95-character string starting 3333 gives "33.33BA".
        if (calculatedvalue > 93 && calculatedvalue < 97)
        {
            

            string[] nameBAVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBAVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 94)
            {
            
                return nameBAVal[0] + "." + nameBAVal[1] + nameBAVal[2] + "BA";
            }
            else if (calculatedvalue == 95)
            {
               
                return nameBAVal[0] + nameBAVal[1] + "." + nameBAVal[2] + nameBAVal[3] + "BA";
            }
            else if (calculatedvalue == 96)
            {
             
                return nameBAVal[0] + nameBAVal[1] + nameBAVal[2] + "BA";
            }
        }

        // BB band, 97 to 99 characters. A 99-character string starting 123 gives "123BB".
        if (calculatedvalue > 96 && calculatedvalue < 100)
        {
          

            string[] nameBBVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBBVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 97)
            {
           
                return nameBBVal[0] + "." + nameBBVal[1] + nameBBVal[2] + "BB";
            }
            else if (calculatedvalue == 98)
            {
            
                return nameBBVal[0] + nameBBVal[1] + "." + nameBBVal[2] + nameBBVal[3] + "BB";
            }
            else if (calculatedvalue == 99)
            {

                return nameBBVal[0] + nameBBVal[1] + nameBBVal[2] + "BB";
            }
        }

        // BC band, 100 to 102 characters. (100 - 4) / 3 = 32; K to T take 0 to 3 and AA to AZ take
        // 4 to 29, so 30, 31 and 32 are BA, BB and BC.
        if (calculatedvalue > 99 && calculatedvalue < 103)
        {
            

            string[] nameBCVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBCVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 100)
            {

                return nameBCVal[0] + "." + nameBCVal[1] + nameBCVal[2] + "BC";
            }
            else if (calculatedvalue == 101)
            {
            
                return nameBCVal[0] + nameBCVal[1] + "." + nameBCVal[2] + nameBCVal[3] + "BC";
            }
            else if (calculatedvalue == 102)
            {

                return nameBCVal[0] + nameBCVal[1] + nameBCVal[2] + "BC";
            }
        }

        // BD band, 103 to 105 characters. A 103-character string starting 456 gives "4.56BD".
        if (calculatedvalue > 102 && calculatedvalue < 106)
        {
          


            string[] nameBDVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBDVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 103)
            {
          
                return nameBDVal[0] + "." + nameBDVal[1] + nameBDVal[2] + "BD";
            }
            else if (calculatedvalue == 104)
            {
            
                return nameBDVal[0] + nameBDVal[1] + "." + nameBDVal[2] + nameBDVal[3] + "BD";
            }
            else if (calculatedvalue == 105)
            {
               
                return nameBDVal[0] + nameBDVal[1] + nameBDVal[2] + "BD";
            }
        }

        // BE band, 106 to 108 characters. A 107-character string starting 7890 gives "78.90BE".
        if (calculatedvalue > 105 && calculatedvalue < 109)
        {
            

            string[] nameBEVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBEVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 106)
            {
                
                return nameBEVal[0] + "." + nameBEVal[1] + nameBEVal[2] + "BE";
            }
            else if (calculatedvalue == 107)
            {
                
                return nameBEVal[0] + nameBEVal[1] + "." + nameBEVal[2] + nameBEVal[3] + "BE";
            }
            else if (calculatedvalue == 108)
            {
            
                return nameBEVal[0] + nameBEVal[1] + nameBEVal[2] + "BE";
            }
        }

        // BF band, 109 to 111 characters. A 111-character string starting 202 gives "202BF".
        if (calculatedvalue > 108 && calculatedvalue < 112)
        {
            

            string[] nameBFVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBFVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 109)
            {
          
                return nameBFVal[0] + "." + nameBFVal[1] + nameBFVal[2] + "BF";
            }
            else if (calculatedvalue == 110)
            {
             
                return nameBFVal[0] + nameBFVal[1] + "." + nameBFVal[2] + nameBFVal[3] + "BF";
            }
            else if (calculatedvalue == 111)
            {
             
                return nameBFVal[0] + nameBFVal[1] + nameBFVal[2] + "BF";
            }
            
        }

        // BG band, 112 to 114 characters. A 112-character string starting 808 gives "8.08BG".
        if (calculatedvalue > 111 && calculatedvalue < 115)
        {
        

            string[] nameBGVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBGVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 112)
            {
           
                return nameBGVal[0] + "." + nameBGVal[1] + nameBGVal[2] + "BG";
            }
            else if (calculatedvalue == 113)
            {
            
                return nameBGVal[0] + nameBGVal[1] + "." + nameBGVal[2] + nameBGVal[3] + "BG";
            }
            else if (calculatedvalue == 114)
            {
            
                return nameBGVal[0] + nameBGVal[1] + nameBGVal[2] + "BG";
            }
            
        }

        // BH band, 115 to 117 characters. A 116-character string starting 1000 gives "10.00BH".
        if (calculatedvalue > 114 && calculatedvalue < 118)
        {
          

            string[] nameBHVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBHVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 115)
            {
            
                return nameBHVal[0] + "." + nameBHVal[1] + nameBHVal[2] + "BH";
            }
            else if (calculatedvalue == 116)
            {

                return nameBHVal[0] + nameBHVal[1] + "." + nameBHVal[2] + nameBHVal[3] + "BH";
            }
            else if (calculatedvalue == 117)
            {
           
                return nameBHVal[0] + nameBHVal[1] + nameBHVal[2] + "BH";
            }
        }

        // Last band, 118 to 120 characters, suffix BI, since (118 - 4) / 3 = 38. A length of 121
        // or more matches no band and reaches the return below, so the whole digit string is
        // shown.
        if (calculatedvalue > 117 && calculatedvalue < 121)
        {
          


            string[] nameBIVal = new string[givenValue.Length];
            for (int i = 0; i <= givenValue.Length - 1; i++)
            {
                nameBIVal[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 118)
            {
            
                return nameBIVal[0] + "." + nameBIVal[1] + nameBIVal[2] + "BI";
            }
            else if (calculatedvalue == 119)
            {
           
                return nameBIVal[0] + nameBIVal[1] + "." + nameBIVal[2] + nameBIVal[3] + "BI";
            }
            else if (calculatedvalue == 120)
            {
                
                // A 120-character string keeps only its first three digits, so "999" followed by
                // 117 more digits gives "999BI".
                return nameBIVal[0] + nameBIVal[1] + nameBIVal[2] + "BI";
            }
        }

        // Reached only for lengths under four or over 120, because every band returns from one of
        // its three branches. The input comes back as it was, with no point or suffix, so "999"
        // stays "999".
        return givenValue;
    }

}
