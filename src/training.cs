/*
 * Training and TrainingPay add no members, so each behaves exactly as SystemSet.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace webapp
{
    public class Training : SystemSet
    {

    }

    public class TrainingPay : SystemSet
    {

    }
}
