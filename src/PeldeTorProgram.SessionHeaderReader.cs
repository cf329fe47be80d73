/*
 * Reads a header file line by line, splits each line into a key and value, and passes every pair
 * to ApplySetting to update the three by-ref profiles.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram
    {
        private void ReadHeaderData(string filePath, ref Input inputProfile, ref User userProfile, ref HardwareMode hardwareMode)
        {
            try
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var (key, value) = ParseKeyValuePair(line);
                        if (key != null && value != null)
                        {
                            ApplySetting(key, value, ref inputProfile, ref userProfile, ref hardwareMode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read failure, including a missing file, only shows a message; pairs already
                // applied stay applied.
                _publicFunctions.CustomMessageBox(true, "ERROR", "Failed to read header data: " + ex.Message, false, new[] { new Button { Text = "OK" } });
            }
        }

        private (string key, string value) ParseKeyValuePair(string line)
        {
            // Splitting at most once keeps later colons in the value, so "Time:10:30" gives key
            // "Time" and value "10:30".
            var parts = line.TrimStart('\t').Split(new[] { '\t', ':' }, 2, StringSplitOptions.RemoveEmptyEntries);
            // Lines without a separator or with an empty side come back as nulls, which the caller
            // skips.
            if (parts.Length != 2) return (null, null);

            return (parts[0].Trim(), parts[1].Trim());
        }
    }
}
