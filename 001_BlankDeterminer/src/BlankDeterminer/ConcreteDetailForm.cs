/*
 * Maps a detail form's id, a weight and a production type with its material to a list of blank
 * numbers. The caller builds the form, calls setProductionType with a production type whose
 * material is already set, and then calls setWeight, which is the only step that fills
 * availableBlanks. setWeight first sorts the weight into a class from 1 to 8. It then picks blank
 * numbers by material id group (1–3 or 4–7), production type id and the form's own id.
 */
using System;
using System.Collections.Generic;

namespace BlankDeterminer
{
    public class ConcreteDetailForm : DetailForm
    {
        public string title { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Blank numbers chosen by the last setWeight call. The list starts empty and is cleared
        /// and rebuilt on each call.
        /// </summary>
        public List<int> availableBlanks { get; set; }
        public Double weight { get; set; }
        /// <summary>
        /// Weight bucket from 0 to 8, set in setWeight. Class 0 means the weight was not above
        /// zero, and no rule adds blanks for class 0.
        /// </summary>
        private int weightClass { get; set; }
        /// <summary>
        /// Null until setProductionType runs. setWeight reads productionType.material.id, so both
        /// the production type and its material must be set first, or that call throws a
        /// NullReferenceException.
        /// </summary>
        public ProductionType productionType { get; set; }

        /// <summary>
        /// Starts with no production type and an empty blank list. Weight and weightClass stay 0
        /// until setWeight is called.
        /// </summary>
        public ConcreteDetailForm(string title,int id)
        {
            this.title = title;
            this.id = id;
            this.productionType = null;
            this.availableBlanks = new List<int>();
            
        }
        /// <summary>
        /// Only stores the reference and leaves availableBlanks as it was. Call setWeight again
        /// afterwards so the list reflects the new production type.
        /// </summary>
        public void setProductionType(ProductionType productionType)
        {
            this.productionType = productionType;
        }
        public void setWeight(Double weight)
        {
            Console.WriteLine("begin");
            // Clearing first makes the result depend only on this call. Without it, repeated calls
            // would append to the blanks chosen for earlier weights.
            availableBlanks.Clear();
            weightClass = 0;
            this.weight = weight;
            // Each bucket excludes its lower bound and includes its upper bound: 0.63 is class 1
            // while 0.64 is class 2, and 4 is class 3 while 4.5 is class 4. Zero, negative values
            // and NaN pass no test and keep class 0.
            if (weight >0 && weight<=0.63) { weightClass = 1; }
            if (weight > 0.63 && weight <= 1.6) { weightClass = 2; }
            if (weight > 1.6 && weight <= 4) { weightClass = 3; }
            if (weight > 4 && weight <= 10) { weightClass = 4; }
            if (weight > 10 && weight <= 63) { weightClass = 5; }
            if (weight > 63 && weight <= 100) { weightClass = 6; }
            if (weight > 100 && weight <= 400) { weightClass = 7; }
            if (weight > 400) { weightClass = 8; }
            // Material ids 1 to 3 form the first group. A material id outside 1–7 matches neither
            // group and leaves the list empty.
            if(productionType.material.id>=1&& productionType.material.id<=3)
            {
                // Production type 1 in this group adds blank 1 for any form id, but only for
                // weight classes 1 to 6. Classes 7 and 8 add nothing.
                if (productionType.id==1&& weightClass>=1 && weightClass<=6)
                {
                    availableBlanks.Add(1);
                }
                // Production types 2 to 4 share one table keyed by form id and weight class, and a
                // form id outside 1–14 adds nothing. Example: weight 2.5 is class 3, so form 5
                // gets blanks 1 through 6, while weight 150 is class 7 and gives 1, 2, 4 and 5.
                if (productionType.id >= 2 && productionType.id <= 4)
                {
                    if (this.id == 1)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1);availableBlanks.Add(4);availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass >= 7 && weightClass <= 8) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); }
                    }
                    if (this.id == 2)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(4);}
                    }
                    if (this.id>=3 && this.id<=4)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        // For forms 3 and 4 this test is true only for class 7, and the next line
                        // takes class 8. So exactly one of these three branches runs for each
                        // class from 1 to 8.
                        if (weightClass == 7 && weightClass <= 8) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); }
                    }
                    if (this.id == 5)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(3); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4);}
                    }
                    if (this.id == 6)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); }
                    }
                    if (this.id == 7)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(3); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                    }
                    if (this.id>=8&&this.id<=9)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(4); }
                    }
                    if (this.id == 10)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(3); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(4); }
                    }
                    if (this.id>=11 && this.id<=12)
                    {
                        if (weightClass >= 1 && weightClass <= 6) { availableBlanks.Add(1); availableBlanks.Add(3); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(6); availableBlanks.Add(11); }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(5); availableBlanks.Add(11); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(4); availableBlanks.Add(11); }
                    }
                    if (this.id == 13)
                    {
                        if (weightClass >= 1 && weightClass <= 6)
                        {
                            availableBlanks.Add(1); 
                            availableBlanks.Add(2);
                            availableBlanks.Add(3);
                            availableBlanks.Add(4); 
                            availableBlanks.Add(5);
                            availableBlanks.Add(6);
                        }
                        if (weightClass == 7) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); availableBlanks.Add(5); }
                        if (weightClass == 8) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(4); }
                    }
                    if (this.id ==14)
                    {
                        // Form 14 gets the same set, blanks 1, 2 and 11, for every weight class
                        // from 1 to 8.
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(1); availableBlanks.Add(2); availableBlanks.Add(11); }
                    }
            }

                
                    }
            // Material ids 4 to 7 use a separate table built from blanks 7 to 11. It accepts every
            // class from 1 to 8, so here the weight only matters in that class 0 adds nothing.
            if (productionType.material.id >= 4 && productionType.material.id <= 7)
            {
                // Production type 1 in this group uses only blanks 9, 10 and 11. Example: form 13
                // with any positive weight gets 9 and 11.
                if (productionType.id == 1)
                {
                    if (this.id>=1 && this.id<=7)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(9); availableBlanks.Add(10);}
                    }
                    if (this.id == 8)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(9);}
                    }
                    if (this.id == 9)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(9); availableBlanks.Add(10); }
                    }
                    if (this.id>=10 && this.id<=12)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(11); }
                    }
                    if (this.id>=13 && this.id<=14)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(9);availableBlanks.Add(11); }
                    }
                }
                // Production types 2 to 4 bring in blanks 7 and 8. Forms 2 to 7 get 7, 8, 9 and
                // 10, form 1 keeps just 9 and 10, and forms 10 to 12 still get only 11.
                if (productionType.id>=2 && productionType.id<=4)
                {
                    if (this.id==1)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(9); availableBlanks.Add(10); }
                    }
                    if (this.id >= 2  && this.id <= 7)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(7); availableBlanks.Add(8); availableBlanks.Add(9); availableBlanks.Add(10); }
                    }
                    if (this.id==8)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(7); availableBlanks.Add(9); }
                    }
                    if (this.id == 9)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(7); availableBlanks.Add(8); availableBlanks.Add(9); }
                    }
                    if (this.id >= 10 && this.id <= 12)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(11); }
                    }
                    if (this.id >= 13 && this.id <= 14)
                    {
                        if (weightClass >= 1 && weightClass <= 8) { availableBlanks.Add(7); availableBlanks.Add(11); }
                    }
                }
            }
        }
    }
}
