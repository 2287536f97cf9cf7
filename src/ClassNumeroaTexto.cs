/*
 * Turns a string of up to five whole digits into words: convertIng gives English and convertEspa
 * gives Spanish. Each method takes its digits from Cautom.quitarcentabos, counts the trimmed
 * characters, and enters a switch on that count. Labelled steps for thousands, hundreds, tens and
 * units then jump into each other by goto, from the highest place down to the units, and each step
 * appends one word to output. convertEspa also appends the text from Cautom.extraecentabos as " y
 * " + text + "/100" after the words. The two methods share no fields, and each creates its own
 * Cautom.
 */
using System;
using System.Windows.Forms;

namespace automlib
{
    ///<summary>
    /// ClassNumeroaTexto es la clase que realiza el trasnformado de
    /// numeros a texto.
    ///</summary>
    public class ClassNumeroaTexto
    {

        /// <summary>
        /// Returns the English words for the digits. It returns a message instead when entrada is
        /// empty or the digit text is longer than five characters. It throws when entrada is null
        /// or the digit text is not numeric. Most words carry a leading space, so results such as "
        /// Three Hundred Seventeen" begin with a space.
        /// </summary>
        public string convertIng(string entrada)
        {
            // Cautom supplies the digit text converted below and the text held in centavos; each
            // call builds a new one.
            Cautom  c = new Cautom();

            // These hold single digits, not lengths. NumberLength holds the thousands or
            // ten-thousands digit, z the hundreds digit (or the thousands digit inside the
            // teen-thousands branch), y the tens digit and x the units digit of a teen. Each
            // labelled step recomputes its own digit from input before using it, so a value left
            // by an earlier step is overwritten rather than carried forward.
            int NumberLength=0,x =0,y=0,z =0 ;
            // Every step appends to this string, so words appear in the order the goto chain
            // visits the places, highest place first.
            string output = "";

            // Only the length is tested, so a null entrada throws NullReferenceException here
            // instead of producing the message.
            if (entrada.Length <= 0)
            {
                output = "Wrong number of arguments!! Application needs argument...";
            }
            else // There is argument which is to be converted
            {
                string centavos = c.extraecentabos(entrada) + "/100";
                // The digits that get converted come from this call, not from entrada itself. The
                // trimmed length of this text decides which place the conversion starts at.
                string inputArgument = c.quitarcentabos(entrada);

                // This is a character count, and leading zeros count toward it. So "0123" starts
                // at the thousands step even though input becomes 123.
                var inputInt = inputArgument.Trim().Length;

                // Convert.ToInt32 throws on text that is not numeric, including an empty whole
                // part such as ".50". Over 5 digits it is not called, as the number could overflow.
                int input = inputInt > 5 ? 0 : Convert.ToInt32(inputArgument.ToString());

                // Over the limit, the message is the whole result and no words are appended.
                if (inputInt > 5)
                    output = "Maximum conversion limit is 5 digits";
                else
                {

                    // The digit count picks the entry point: 1 starts at the units, 2 at the tens,
                    // 3 at the hundreds, 4 at the thousands and 5 at the ten-thousands. The
                    // If_caso labels sit on these same case sections, so each section is both an
                    // entry point and a step that higher places jump down into.
                    switch (inputInt)
                    {
                        // Entry for a single digit: "7" goes straight to the units step and gives
                        // " Seven".
                        case 1:

                        // Units step; nothing runs after it, because every path through it ends
                        // with a break out of the outer switch. For multi-digit input it replaces
                        // input with its last digit. Doing this only at the end is required,
                        // because every earlier step reads the full number. For a single digit,
                        // input is already 0 to 9.
                        If_caso1:
                            if (inputInt > 1)
                                input = input % 10;
                            // A zero units digit appends nothing. For example, 40 passes the tens
                            // step as " Forty" and stops there.
                            switch (input)
                            {
                                case 1:
                                    output = output + "One";
                                    break;
                                case 2:
                                    output = output + " Two";
                                    break;
                                case 3:
                                    output = output + " Three";
                                    break;
                                case 4:
                                    output = output + " Four";
                                    break;
                                case 5:
                                    output = output + " Five";
                                    break;
                                case 6:
                                    output = output + " Six";
                                    break;
                                case 7:
                                    output = output + " Seven";
                                    break;
                                case 8:
                                    output = output + " Eight";
                                    break;
                                case 9:
                                    output = output + " Nine";
                                    break;
                                case 0:
                                    output = output + "";
                                    break;
                            }
                            break;
                        // Entry for two digits: 47 sets y = 47 / 10 = 4, appends " Forty", then
                        // the units step appends " Seven".
                        case 2:

                        // Tens step. y is the tens digit for each length. For 4567 it is ((4567 %
                        // 1000) % 100) / 10 = 67 / 10 = 6; for 45678 it is 78 / 10 = 7.
                        If_caso2:
                            if (inputInt == 2)
                                y = input / 10;
                            if (inputInt == 3)
                                y = (input % 100) / 10;
                            if (inputInt == 4)
                                y = ((input % 1000) % 100) / 10;
                            if (inputInt == 5)
                                y = (((input % 10000) % 1000) % 100) / 10;
                            switch (y)
                            {
                                // A tens digit of 1 names both digits as one word, taking the
                                // units from input % 10. This branch breaks out instead of jumping
                                // to the units step, which would otherwise add the units word a
                                // second time. For 317, the hundreds step gives z = 3, then y = 1
                                // and x = 7, so the output is " Three Hundred Seventeen".
                                case 1:
                                    x = input % 10;
                                    switch (x)
                                    {
                                        case 1:
                                            output = output + " Eleven";
                                            break;
                                        case 2:
                                            output = output + " Twelve";
                                            break;
                                        case 3:
                                            output = output + " Thirteen";
                                            break;
                                        case 4:
                                            output = output + " Fourteen";
                                            break;
                                        case 5:
                                            output = output + " Fifteen";
                                            break;
                                        case 6:
                                            output = output + " Sixteen";
                                            break;
                                        case 7:
                                            output = output + " Seventeen";
                                            break;
                                        case 8:
                                            output = output + " Eighteen";
                                            break;
                                        case 9:
                                            output = output + " Nineteen";
                                            break;
                                        case 0:
                                            output = output + " Ten";
                                            break;
                                    }
                                    break;
                                // Digits 2 to 9 append the tens word and then always continue at
                                // the units step.
                                case 2:
                                    output = output + " Twenty";
                                    goto If_caso1;
                                case 3:
                                    output = output + " Thirty";
                                    goto If_caso1;
                                case 4:
                                    output = output + " Forty";
                                    goto If_caso1;
                                case 5:
                                    output = output + " Fifty";
                                    goto If_caso1;
                                case 6:
                                    output = output + " Sixty";
                                    goto If_caso1;
                                case 7:
                                    output = output + " Seventy";
                                    goto If_caso1;
                                case 8:
                                    output = output + " Eighty";
                                    goto If_caso1;
                                case 9:
                                    output = output + " Ninety";
                                    goto If_caso1;
                                // A zero tens digit still appends a space before the units. So 305
                                // becomes " Three Hundred" + " " + " Five", with two spaces before
                                // Five.
                                case 0:
                                    output = output + " ";
                                    goto If_caso1;
                            }
                            break;
                        // Entry for three digits: the hundreds step runs first, then it jumps to
                        // tens and units.
                        case 3:

                        // Hundreds step. z is the hundreds digit. For 45678, ((45678 % 10000) %
                        // 1000) / 100 = 678 / 100 = 6. When this step is reached from the
                        // teen-thousands branch, z still holds the thousands digit, and it is
                        // overwritten here because inputInt is 5.
                        If_caso3:
                            if (inputInt == 4)
                                z = (input % 1000) / 100;
                            if (inputInt == 3)
                                z = input / 100;
                            if (inputInt == 5)
                                z = ((input % 10000) % 1000) / 100;
                            switch (z)
                            {
                                case 1:
                                    output = output + " One Hundred";
                                    goto If_caso2;
                                case 2:
                                    output = output + " Two Hundred";
                                    goto If_caso2;
                                case 3:
                                    output = output + " Three Hundred";
                                    goto If_caso2;
                                case 4:
                                    output = output + " Four Hundred";
                                    goto If_caso2;
                                case 5:
                                    output = output + " Five Hundred";
                                    goto If_caso2;
                                case 6:
                                    output = output + " Six Hundred";
                                    goto If_caso2;
                                case 7:
                                    output = output + " Seven Hundred";
                                    goto If_caso2;
                                case 8:
                                    output = output + " Eight Hundred";
                                    goto If_caso2;
                                case 9:
                                    output = output + " Nine Hundred";
                                    goto If_caso2;
                                // A zero hundreds digit appends nothing and moves on to the tens.
                                // For 5023, z is 0 and the output continues with " Twenty" "
                                // Three".
                                default:
                                    goto If_caso2;
                            }
                            break;
                        // Entry for four digits: thousands first, then hundreds, tens and units
                        // through the label jumps.
                        case 4:

                        // Thousands step. Whichever branch runs, the value is the thousands digit.
                        // The else branch takes (input % 10000) / 1000, which gives 5678 / 1000 =
                        // 5 for 45678 and 5 for 5023 as well.
                        If_caso4:
                            if (input == 4)
                                NumberLength = input / 1000;
                            else
                                NumberLength = (input % 10000) / 1000;
                            switch (NumberLength)
                            {
                                // Unlike the lower steps, these words have no leading space. When
                                // the ten-thousands step has already written "Forty ", the result
                                // reads "Forty Five thousand".
                                case 1:
                                    output = output + "One thousand";
                                    goto If_caso3;
                                case 2:
                                    output = output + "Two thousand";
                                    goto If_caso3 	 ;
                                case 3 	:
                                    output = output + "Three thousand";
                                    goto If_caso3 	 ;
                                case 4 	:
                                    output = output + "Four thousand";
                                    goto If_caso3 	 ;
                                case 5 	:
                                    output = output + "Five thousand";
                                    goto If_caso3 	 ;
                                case 6 	:
                                    output = output + "Six thousand";
                                    goto If_caso3 	 ;
                                case 7 	:
                                    output = output + "Seven thousand";
                                    goto If_caso3 	 ;
                                case 8 	:
                                    output = output + "Eight thousand";
                                    goto If_caso3 	 ;
                                case 9 	:
                                    output = output + "Nine thousand";
                                    goto If_caso3 	 ;
                                // A zero thousands digit still appends " thousand". This is how
                                // 20345 becomes "Twenty " + " thousand" + " Three Hundred" + "
                                // Forty" + " Five". A four-digit input with a leading zero, such
                                // as "0123", also lands here.
                                default 	:
                                    output = output + " thousand";
                                    goto If_caso3;
                            }
                            break;
                        case 5:
                            {

                                // Ten-thousands step. For non-negative input it is at most 99999,
                                // so this leading digit is 0 to 9. A digit of 1 combines with the
                                // thousands digit into one teen word and jumps past the thousands
                                // step to the hundreds. Any other digit writes its tens word and
                                // continues at the thousands step.
                                NumberLength = input / 10000;
                                switch (NumberLength)
                                {
                                    case 1:
                                        // z holds the thousands digit only until the hundreds step
                                        // recomputes it. For 12345: (12345 % 10000) / 1000 = 2
                                        // gives " Twelve thousand", then the hundreds digit 3,
                                        // tens digit 4 and units digit 5 complete " Three Hundred
                                        // Forty Five".
                                        z = (input % 10000) / 1000;
                                        switch (z)
                                        {
                                            case 1:
                                                output = output + " Eleven thousand";
                                                goto If_caso3;
                                            case 2:
                                                output = output + " Twelve thousand";
                                                goto If_caso3;
                                            case 3:
                                                output = output + " Thirteen thousand";
                                                goto If_caso3;
                                            case 4:
                                                output = output + " Fourteen thousand";
                                                goto If_caso3;
                                            case 5:
                                                output = output + " Fifteen thousand";
                                                goto If_caso3;
                                            case 6:
                                                output = output + " Sixteen thousand";
                                                goto If_caso3;
                                            case 7:
                                                output = output + " Seventeen thousand";
                                                goto If_caso3;
                                            case 8:
                                                output = output + " Eighteen thousand";
                                                goto If_caso3;
                                            case 9:
                                                output = output + " Nineteen thousand";
                                                goto If_caso3;
                                            case 0:
                                                output = output + " Ten thousand";
                                                goto If_caso3;
                                        }
                                        break;
                                    // Trace of 45678: "Forty " here, "Five thousand" at the
                                    // thousands step, then " Six Hundred", " Seventy" and "
                                    // Eight".
                                    case 2:
                                        output = output + "Twenty ";
                                        goto If_caso4;
                                    case 3:
                                        output = output + "Thirty ";
                                        goto If_caso4;
                                    case 4:
                                        output = output + "Forty ";
                                        goto If_caso4;
                                    case 5:
                                        output = output + "Fifty ";
                                        goto If_caso4;
                                    case 6:
                                        output = output + "Sixty ";
                                        goto If_caso4;
                                    case 7:
                                        output = output + "Seventy ";
                                        goto If_caso4;
                                    case 8:
                                        output = output + "Eighty ";
                                        goto If_caso4;
                                    case 9:
                                        output = output + "Ninety ";
                                        goto If_caso4;
                                    // With a leading zero among five characters, as in "01234",
                                    // nothing is appended and the thousands step continues with
                                    // input 1234.
                                    case 0:
                                        output = output + "";
                                        goto If_caso4;
                                }
                                break;
                            }
                    }
                }
            }
            return output ;
        }

        /// <summary>
        /// Uses the same digit-by-digit goto chain as convertIng, but with Spanish words. It
        /// differs in three ways. Empty entrada returns a single space. After the words it appends
        /// " y " plus the text from extraecentabos plus "/100". The word for one thousand is "Mil "
        /// with no number before it.
        /// </summary>
        public string convertEspa(string entrada)
        {
            int x = 0, y = 0, z = 0;
            string output = "";

            // Empty input yields a one-space string rather than a message, and no centavos text is
            // added.
            if (entrada.Length <= 0)
            {
                output = " ";
            }
            else // There is argument which is to be converted
            {
                Cautom c = new Cautom() ;
                // Built before the conversion so it can be appended once all the place words are
                // written; the " y " prefix joins it to them.
                string centavos = " y " + c.extraecentabos(entrada) + "/100";
                string inputArgument = c.quitarcentabos(entrada);

                int inputInt = 0, input = 0, NumberLength =0 ;

                // Formatting the length as text and parsing it back gives the same count as
                // Trim().Length.
                inputInt = Convert.ToInt32(inputArgument.Trim().Length.ToString());
                // Throws on a whole part that is not numeric. Leading zeros count toward the
                // length, so "012" is handled as three digits with a zero hundreds digit. Over 5
                // digits it is not read, as the number could overflow.
                input = inputInt > 5 ? 0 : Convert.ToInt32(inputArgument.ToString());

                // Over-limit input returns the English message alone, without the centavos text
                // that the successful path appends.
                if (inputInt > 5)
                    output = "Maximum conversion limit is 5 digits";
                else
                {

                    // The entry points and label jumps match convertIng case for case. A change to
                    // how one place is worded or computed has to be made in both methods to keep
                    // their outputs in step.
                    switch (inputInt)
                    {
                        case 1:
                        // Units step, run last: multi-digit input is cut to its final digit. A
                        // zero adds nothing, so 30 gives " Treinta" before the centavos text.
                        If_caso1:
                            if (inputInt > 1)
                                input = input % 10;
                            switch (input)
                            {
                                case 1:
                                    output = output + "Uno";
                                    break;
                                case 2:
                                    output = output + " Dos";
                                    break;
                                case 3:
                                    output = output + " Tres";
                                    break;
                                case 4:
                                    output = output + " Cuatro";
                                    break;
                                case 5:
                                    output = output + " Cinco";
                                    break;
                                case 6:
                                    output = output + " Seis";
                                    break;
                                case 7:
                                    output = output + " Siete";
                                    break;
                                case 8:
                                    output = output + " Ocho";
                                    break;
                                case 9:
                                    output = output + " Nueve";
                                    break;
                                case 0:
                                    output = output + "";
                                    break;
                            }
                            break;
                        case 2:

                        // Tens digit, computed as in convertIng. A 1 picks one combined word from
                        // Once to Diecinueve, or Diez when the units digit is zero, and it skips
                        // the units step so that the units word is not repeated.
                        If_caso2:
                            if (inputInt == 2)
                                y = input / 10;
                            if (inputInt == 3)
                                y = (input % 100) / 10;
                            if (inputInt == 4)
                                y = ((input % 1000) % 100) / 10;
                            if (inputInt == 5)
                                y = (((input % 10000) % 1000) % 100) / 10;
                            switch (y)
                            {
                                case 1:
                                    x = input % 10;
                                    switch (x)
                                    {
                                        case 1:
                                            output = output + " Once";
                                            break;
                                        case 2:
                                            output = output + " Doce";
                                            break;
                                        case 3:
                                            output = output + " Trece";
                                            break;
                                        case 4:
                                            output = output + " Catorce";
                                            break;
                                        case 5:
                                            output = output + " Quince";
                                            break;
                                        case 6:
                                            output = output + " Dieciseis";
                                            break;
                                        case 7:
                                            output = output + " Diecisiete";
                                            break;
                                        case 8:
                                            output = output + " Dieciocho";
                                            break;
                                        case 9:
                                            output = output + " Diecinueve";
                                            break;
                                        case 0:
                                            output = output + " Diez";
                                            break;
                                    }
                                    break;
                                case 2:
                                    output = output + " Veinte";
                                    goto If_caso1;
                                case 3:
                                    output = output + " Treinta";
                                    goto If_caso1;
                                case 4:
                                    output = output + " Cuarenta";
                                    goto If_caso1;
                                case 5:
                                    output = output + " Cincuenta";
                                    goto If_caso1;
                                case 6:
                                    output = output + " Sesenta";
                                    goto If_caso1;
                                case 7:
                                    output = output + " Setenta";
                                    goto If_caso1;
                                case 8:
                                    output = output + " Ochenta";
                                    goto If_caso1;
                                case 9:
                                    output = output + " Noventa";
                                    goto If_caso1;
                                // A zero tens digit adds a space and moves to the units, as in the
                                // English method.
                                case 0:
                                    output = output + " ";
                                    goto If_caso1;
                            }
                            break;
                        case 3:

                        // Hundreds step. "Ciento" is written for a 1 no matter what follows, so
                        // 100 gives " Ciento" + " " and then the centavos text. When reached from
                        // the teen-thousands branch, z is recomputed here.
                        If_caso3:
                            if (inputInt == 4)
                                z = (input % 1000) / 100;
                            if (inputInt == 3)
                                z = input / 100;
                            if (inputInt == 5)
                                z = ((input % 10000) % 1000) / 100;
                            switch (z)
                            {
                                case 1:
                                    output = output + " Ciento";
                                    goto If_caso2;
                                case 2:
                                    output = output + " Doscientos";
                                    goto If_caso2;
                                case 3:
                                    output = output + " Trescientos";
                                    goto If_caso2;
                                case 4:
                                    output = output + " Cuatrocientos";
                                    goto If_caso2;
                                case 5:
                                    output = output + " Quinientos";
                                    goto If_caso2;
                                case 6:
                                    output = output + " Seiscientos";
                                    goto If_caso2;
                                case 7:
                                    output = output + " Setecientos";
                                    goto If_caso2;
                                case 8:
                                    output = output + " Ochocientos";
                                    goto If_caso2;
                                case 9:
                                    output = output + " Novecientos";
                                    goto If_caso2;
                                default:
                                    goto If_caso2;
                            }
                            break;
                        case 4:

                        // Thousands digit from (input % 10000) / 1000, as in convertIng. For a 1
                        // the word is "Mil " alone; other digits write the number followed by
                        // "mil". 1500 gives "Mil " + " Quinientos" + " " before the centavos text.
                        If_caso4:
                            if (input == 4)
                                NumberLength = input / 1000;
                            else
                                NumberLength = (input % 10000) / 1000;
                            switch (NumberLength)
                            {
                                case 1:
                                    output = output + "Mil ";
                                    goto If_caso3;
                                case 2:
                                    output = output + "Dos mil";
                                    goto If_caso3;
                                case 3:
                                    output = output + "Tres mil";
                                    goto If_caso3;
                                case 4:
                                    output = output + "Cuatro mil";
                                    goto If_caso3;
                                case 5:
                                    output = output + "Cinco mil";
                                    goto If_caso3;
                                case 6:
                                    output = output + "Seis mil";
                                    goto If_caso3;
                                case 7:
                                    output = output + "Siete mil";
                                    goto If_caso3;
                                case 8:
                                    output = output + "Ocho mil";
                                    goto If_caso3;
                                case 9:
                                    output = output + "Nueve mil";
                                    goto If_caso3;
                                // A zero thousands digit still writes " mil". 30250 gives "Treinta
                                // " + " mil" + " Doscientos" + " Cincuenta", and the units 0 adds
                                // nothing.
                                default:
                                    output = output + " mil";
                                    goto If_caso3;
                            }
                            break;
                        case 5:
                            {

                                // Leading digit of five. A 1 pairs with the thousands digit into
                                // one word and goes to the hundreds; other digits write the tens
                                // word and then the thousands step. For 35250: "Treinta  ", "Cinco
                                // mil", " Doscientos", " Cincuenta".
                                NumberLength = input / 10000;
                                switch (NumberLength)
                                {
                                    case 1:
                                        // z holds the thousands digit only until the hundreds step
                                        // recomputes it. 15000 gives " Quince mil", then the
                                        // hundreds 0 adds nothing, the tens 0 adds " " and the
                                        // units 0 adds nothing.
                                        z = (input % 10000) / 1000;
                                        switch (z)
                                        {
                                            case 1:
                                                output = output + " Once mil";
                                                goto If_caso3;
                                            case 2:
                                                output = output + " Doce mil";
                                                goto If_caso3;
                                            case 3:
                                                output = output + " Trece mil";
                                                goto If_caso3;
                                            case 4:
                                                output = output + " Catorce mil";
                                                goto If_caso3;
                                            case 5:
                                                output = output + " Quince mil";
                                                goto If_caso3;
                                            case 6:
                                                output = output + " Dieciseis mil";
                                                goto If_caso3;
                                            case 7:
                                                output = output + " Diecisiete mil";
                                                goto If_caso3;
                                            case 8:
                                                output = output + " Dieciocho mil";
                                                goto If_caso3;
                                            case 9:
                                                output = output + " Diecinueve mil";
                                                goto If_caso3;
                                            case 0:
                                                output = output + " Diez mil";
                                                goto If_caso3;
                                        }
                                        break;
                                    case 2:
                                        // The trailing spaces separate these tens words from the
                                        // thousands word that follows, which has no leading space.
                                        output = output + "Veinte  ";
                                        goto If_caso4;
                                    case 3:
                                        output = output + "Treinta  ";
                                        goto If_caso4;
                                    case 4:
                                        output = output + "Cuarenta  ";
                                        goto If_caso4;
                                    case 5:
                                        output = output + "Cincuenta  ";
                                        goto If_caso4;
                                    case 6:
                                        output = output + "Sesenta  ";
                                        goto If_caso4;
                                    case 7:
                                        output = output + "Setenta ";
                                        goto If_caso4;
                                    case 8:
                                        output = output + "Ochenta ";
                                        goto If_caso4;
                                    case 9:
                                        output = output + "Noventa ";
                                        goto If_caso4;
                                    case 0:
                                        output = output + "";
                                        goto If_caso4;
                                }
                                break;
                            }

                    }
                    // Every digit count from 1 to 5 reaches this point, because each path ends by
                    // breaking out of the switch. So "7" becomes " Siete" followed by the centavos
                    // text.
                    output = output + centavos;
                }
            }
            return output ;
        }
    }
}
