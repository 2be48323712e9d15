namespace quaraTro.Config.WinForms.TasyWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LaboratorioWSPortTypeClient : System.ServiceModel.ClientBase<LaboratorioWSPortType>, LaboratorioWSPortType {
        
        public LaboratorioWSPortTypeClient() {
        }
        
        public LaboratorioWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LaboratorioWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaboratorioWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaboratorioWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string alterarStatusSetores(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusSetores(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> alterarStatusSetoresAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusSetoresAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesColetados(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesColetados(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesColetadosAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesColetadosAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesStatusImpressaoEtiq(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesStatusImpressaoEtiq(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesStatusImpressaoEtiqAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesStatusImpressaoEtiqAsync(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string obterListaExamesSetores(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesSetores(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesSetoresAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesSetoresAsync(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string registraPrescricaoExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraPrescricaoExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraPrescricaoExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraPrescricaoExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraResultadoExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraResultadoExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraResultadoExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraResultadoExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesRecoletados(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesRecoletados(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesRecoletadosAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesRecoletadosAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesPendentes(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesPendentes(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesPendentesAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesPendentesAsync(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string registraEtiquetaExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraEtiquetaExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraEtiquetaExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraEtiquetaExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesPendentesEstabV2(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesPendentesEstabV2(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesPendentesEstabV2Async(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesPendentesEstabV2Async(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public string alterarStatusLibInterface(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusLibInterface(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> alterarStatusLibInterfaceAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusLibInterfaceAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string suspenderExamePrescricao(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.suspenderExamePrescricao(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> suspenderExamePrescricaoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.suspenderExamePrescricaoAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraLaudoAnalitExMic(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitExMic(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraLaudoAnalitExMicAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitExMicAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registrarMedico(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarMedico(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarMedicoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarMedicoAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesPendentesV2(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesPendentesV2(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesPendentesV2Async(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesPendentesV2Async(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string registrarDesaprovacao(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarDesaprovacao(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarDesaprovacaoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarDesaprovacaoAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraDataColetaExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraDataColetaExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraDataColetaExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraDataColetaExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesPendentesEquip(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.obterListaExamesPendentesEquip(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesPendentesEquipAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.obterListaExamesPendentesEquipAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesPendentesEstab(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesPendentesEstab(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesPendentesEstabAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesPendentesEstabAsync(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public string registrarAmostraExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarAmostraExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarAmostraExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarAmostraExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registrarAtendimento(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarAtendimento(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarAtendimentoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarAtendimentoAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesRecoletaEstab(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesRecoletaEstab(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesRecoletaEstabAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco, System.Nullable<int> cdEstab) {
            return base.Channel.obterListaExamesRecoletaEstabAsync(nmUsuario, dsSenha, nmUsuarioBanco, cdEstab);
        }
        
        public string registrarPessoaFisica(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarPessoaFisica(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarPessoaFisicaAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarPessoaFisicaAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraLaudoAnalitosExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitosExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraLaudoAnalitosExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitosExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesSuspensos(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesSuspensos(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesSuspensosAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesSuspensosAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraInformacoesAdicional(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraInformacoesAdicional(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraInformacoesAdicionalAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraInformacoesAdicionalAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registrarComplPessoaFisica(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarComplPessoaFisica(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarComplPessoaFisicaAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarComplPessoaFisicaAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraLaudoAnalitosExameMicro(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitosExameMicro(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraLaudoAnalitosExameMicroAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraLaudoAnalitosExameMicroAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string alterarStatusRecebSetor(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusRecebSetor(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> alterarStatusRecebSetorAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.alterarStatusRecebSetorAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesStatusSetores(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesStatusSetores(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesStatusSetoresAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesStatusSetoresAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registrarExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string desaprovarExames(string nmUsuario, string dsSenha, string nrPrescricao, string nrSeqPrescr) {
            return base.Channel.desaprovarExames(nmUsuario, dsSenha, nrPrescricao, nrSeqPrescr);
        }
        
        public System.Threading.Tasks.Task<string> desaprovarExamesAsync(string nmUsuario, string dsSenha, string nrPrescricao, string nrSeqPrescr) {
            return base.Channel.desaprovarExamesAsync(nmUsuario, dsSenha, nrPrescricao, nrSeqPrescr);
        }
        
        public string registrarPrescricao(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarPrescricao(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registrarPrescricaoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registrarPrescricaoAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesSuspensos(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesSuspensos(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesSuspensosAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesSuspensosAsync(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string registraItemResultadoExame(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraItemResultadoExame(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraItemResultadoExameAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraItemResultadoExameAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesStatusImpressaoEtiq(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesStatusImpressaoEtiq(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesStatusImpressaoEtiqAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesStatusImpressaoEtiqAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraExamesRecoleta(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesRecoleta(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesRecoletaAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesRecoletaAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string obterListaExamesColetados(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesColetados(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public System.Threading.Tasks.Task<string> obterListaExamesColetadosAsync(string nmUsuario, string dsSenha, string nmUsuarioBanco) {
            return base.Channel.obterListaExamesColetadosAsync(nmUsuario, dsSenha, nmUsuarioBanco);
        }
        
        public string registraExamesIntegrados(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesIntegrados(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraExamesIntegradosAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraExamesIntegradosAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string registraTrocaStatus(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraTrocaStatus(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> registraTrocaStatusAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.registraTrocaStatusAsync(nmUsuario, dsSenha, dsXml);
        }
        
        public string liberarPrescricao(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.liberarPrescricao(nmUsuario, dsSenha, dsXml);
        }
        
        public System.Threading.Tasks.Task<string> liberarPrescricaoAsync(string nmUsuario, string dsSenha, string dsXml) {
            return base.Channel.liberarPrescricaoAsync(nmUsuario, dsSenha, dsXml);
        }
    }
}
