/*
 * Defines a FastAGI script whose Service method runs an empty try block; any caught exception
 * message is written to the console with a prefix and not rethrown.
 */
using AsterNET.NetStandard.FastAGI;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System;

namespace ALSARIA.CallCenter.Campaign1
{
    public class UpdateResultAgi : AGIScript
    {
        public override void Service(AGIRequest request, AGIChannel channel)
        {
            try
            {
            }
            catch (Exception exp)
            {
                System.Console.WriteLine("UpdateResultAgi error " + exp.Message);
            }
        }
    }
}
