namespace quaraTro.Config.WinForms.TasyWS {
    
    // Service contract of the hospital's lab web service (SOAP 1.1, document/literal), as the
    // generated client LaboratorioWSPortTypeClient calls it. Each operation is sent with SOAPAction
    // "urn:<operation>" and its answer is the part named "return". The Namespace below must match
    // the targetNamespace of the service's WSDL.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:LaboratorioWS", ConfigurationName="TasyWS.LaboratorioWSPortType")]
    public interface LaboratorioWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string alterarStatusSetores(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> alterarStatusSetoresAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesColetados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesColetados(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesColetados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesColetadosAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesStatusImpressaoEtiq", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesStatusImpressaoEtiq(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesStatusImpressaoEtiq", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesStatusImpressaoEtiqAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesSetores(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesSetoresAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraPrescricaoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraPrescricaoExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraPrescricaoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraPrescricaoExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraResultadoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraResultadoExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraResultadoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraResultadoExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesRecoletados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesRecoletados(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesRecoletados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesRecoletadosAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentes", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesPendentes(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentes", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesPendentesAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraEtiquetaExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraEtiquetaExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraEtiquetaExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraEtiquetaExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEstabV2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesPendentesEstabV2(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEstabV2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesPendentesEstabV2Async(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusLibInterface", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string alterarStatusLibInterface(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusLibInterface", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> alterarStatusLibInterfaceAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:suspenderExamePrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string suspenderExamePrescricao(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:suspenderExamePrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> suspenderExamePrescricaoAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitExMic", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraLaudoAnalitExMic(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitExMic", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraLaudoAnalitExMicAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarMedico", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarMedico(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarMedico", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarMedicoAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesV2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesPendentesV2(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesV2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesPendentesV2Async(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarDesaprovacao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarDesaprovacao(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarDesaprovacao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarDesaprovacaoAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraDataColetaExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraDataColetaExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraDataColetaExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraDataColetaExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEquip", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesPendentesEquip(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEquip", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesPendentesEquipAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEstab", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesPendentesEstab(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesPendentesEstab", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesPendentesEstabAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarAmostraExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarAmostraExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarAmostraExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarAmostraExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarAtendimento", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarAtendimento(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarAtendimento", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarAtendimentoAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesRecoletaEstab", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesRecoletaEstab(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesRecoletaEstab", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesRecoletaEstabAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarPessoaFisica", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarPessoaFisica(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarPessoaFisica", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarPessoaFisicaAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitosExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraLaudoAnalitosExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitosExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraLaudoAnalitosExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesSuspensos", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesSuspensos(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesSuspensos", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesSuspensosAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraInformacoesAdicional", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraInformacoesAdicional(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraInformacoesAdicional", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraInformacoesAdicionalAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarComplPessoaFisica", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarComplPessoaFisica(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarComplPessoaFisica", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarComplPessoaFisicaAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitosExameMicro", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraLaudoAnalitosExameMicro(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraLaudoAnalitosExameMicro", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraLaudoAnalitosExameMicroAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusRecebSetor", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string alterarStatusRecebSetor(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:alterarStatusRecebSetor", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> alterarStatusRecebSetorAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesStatusSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesStatusSetores(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesStatusSetores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesStatusSetoresAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:desaprovarExames", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string desaprovarExames(string nmUsuario, string dsSenha, string nrPrescricao, string nrSeqPrescr);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:desaprovarExames", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> desaprovarExamesAsync(string nmUsuario, string dsSenha, string nrPrescricao, string nrSeqPrescr);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarPrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registrarPrescricao(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registrarPrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registrarPrescricaoAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesSuspensos", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesSuspensos(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesSuspensos", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesSuspensosAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraItemResultadoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraItemResultadoExame(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraItemResultadoExame", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraItemResultadoExameAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesStatusImpressaoEtiq", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesStatusImpressaoEtiq(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesStatusImpressaoEtiq", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesStatusImpressaoEtiqAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesRecoleta", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesRecoleta(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesRecoleta", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesRecoletaAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesColetados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string obterListaExamesColetados(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obterListaExamesColetados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> obterListaExamesColetadosAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesIntegrados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraExamesIntegrados(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraExamesIntegrados", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraExamesIntegradosAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraTrocaStatus", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string registraTrocaStatus(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraTrocaStatus", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> registraTrocaStatusAsync(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:liberarPrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string liberarPrescricao(string nmUsuario, string dsSenha, string dsXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:liberarPrescricao", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> liberarPrescricaoAsync(string nmUsuario, string dsSenha, string dsXml);
    }
}
