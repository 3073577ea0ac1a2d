/*
 * Abstract header shared by argument models such as MetILBuildArgs: a job Guid and named API URLs.
 */
using System;
using System.Collections.Generic;

namespace Cruiser.MetIL.Communication.Models {
    public abstract class ArgsBase {
        //Header
        public Guid DockerJobGuid { get; set; }
        public Dictionary<string, string> ApiUrls { get; set; } = new Dictionary<string, string>();
    }
}
